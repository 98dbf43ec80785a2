/*
 * Implements a WPF user control that shows an image, an optional path shape and editable text on a
 * shared canvas. The user can drag it, resize it with Ctrl, rotate it with Shift, duplicate it by
 * double-clicking and delete it from its context menu. Dragging a rotated control relies on a
 * hidden, unrotated twin instance, the copy control, kept at the same place one z-level lower:
 * pointer offsets are read against it, and when the twin catches a mouse event it hides itself and
 * finishes its owner's mouse-up. Stacking order lives in the singleton context's background and
 * normal queues and is rewritten into z-indices after clicks. Other actions, such as filters,
 * saving and the text and filter windows, go through CallCommand.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using AppObjectsAndFunctions;
using WaterEffectDemo;
using ProjectFilters;
using WPFProjectFilters;

namespace AppObjectsAndFunctions
{
    public partial class ucDraggableForApps : UserControl
    {
        private string generalID = System.Guid.NewGuid().ToString();

        //Object to Store Values - these could be anything the programmer wants
        private Object objectToStoreValue = null;
        /// <summary>
        /// These nine slots are copied one by one into every control built by AddThisUserControl.
        /// Duplicates and twins therefore hold the same object references as their template, not
        /// separate copies of the objects.
        /// </summary>
        private Object objectToStoreSecondValue = null;
        private Object objectToStoreThirdValue = null;
        private Object objectToStoreFourthValue = null;
        private Object objectToStoreFifthValue = null;
        private Object objectToStoreSixthValue = null;
        private Object objectToStoreSeventhValue = null;
        private Object objectToStoreEighthValue = null;
        private Object objectToStoreNinethValue = null;

        /// <summary>
        /// When this is not empty, a double click opens it instead of requesting a duplicate, and
        /// the launch menu item opens it too. AddThisUserControl passes it on to new controls.
        /// </summary>
        private string openThisURLInABrowser = null;

        //Other params
        ImagePreview imagePreviewWindow = null;
        /// <summary>
        /// Holds the HwndSource of the filter window, captured right after Show. CallCommand checks
        /// its IsDisposed flag to tell that the window was closed and must be built again rather
        /// than shown.
        /// </summary>
        HwndSource initialHhwndSource = null;
	    /// <summary>
	    /// Target of UpdateImageWithThisBitmapImage and source of the image sent to the filter
	    /// window. showFiltersWindow_Click sets it to this control just before opening that window.
	    /// </summary>
	    ucDraggableForApps lastUcClicked = null;
        /// <summary>
        /// Set through ReferenceToMainWindow, which also fills parentForm. Palette clicks, twin
        /// creation and the text windows are skipped while parentForm is null.
        /// </summary>
        InterfaceMainWindow referenceToMainWindow = null;
        AppWinFormsOperations winFormsOps = null;
        AppTools tools = null;
        WaterEffectDemo.WaterEffectControl pictureBoxWithWaterEffectControl = null;
        /// <summary>
        /// The last bitmap handed to the ripple control. EnableWaterEffect disposes it before
        /// storing its replacement, so only one such bitmap is kept alive at a time.
        /// </summary>
        System.Drawing.Bitmap bitmapForWaterEffect = null;
        bool enableWaterEffect = false;
        bool isDroppedImageOnCanvas = false;
        System.Collections.ArrayList tmpArrayList = new System.Collections.ArrayList();
        /// <summary>
        /// When set, this button is scaled to three quarters of the control's size on each resize
        /// step; e.g. a 200 x 120 control gives a 150 x 90 button.
        /// </summary>
        System.Windows.Controls.Button btnTempX = null;
        /// <summary>
        /// The canvas that holds this control, its coordinates label and its twin. New controls and
        /// twins are created against it, and DELETE removes children from it.
        /// </summary>
        System.Windows.Controls.Canvas canvasFromForm_WhereToAddThis;
        /// <summary>
        /// Two-way link between a control and its hidden twin. The owner reaches the twin through
        /// copyControl, and the twin reaches its owner through associatedControlForCopyControl so
        /// that it can end the owner's drag.
        /// </summary>
        private ucDraggableForApps copyControl = null;
        private ucDraggableForApps associatedControlForCopyControl = null;
        /// <summary>
        /// Backup of the image set by UpdateImageWithThisBitmapImage. GetInitialImageFromCopy puts
        /// a clone of it back into image1, and DELETE disposes it along with the shown image.
        /// </summary>
        private ImageSource copyOfImageSource = null;
	    private AppBitmapOperations bitmapOps = null;
        /// <summary>
        /// True only on a twin. Such a control hides itself on any mouse event and never rotates
        /// its own transform. It is also kept out of the image queues and is not counted by
        /// GetDraggableControlsOnMainCanvas.
        /// </summary>
        private bool isCopyControl = false;
        /// <summary>
        /// When a palette item is clicked and this names an existing file, the file is copied into
        /// the temporary images folder under a GUID-prefixed name, and the new control loads it
        /// from there.
        /// </summary>
        private string filePathMyImage = string.Empty;
        private AppError error = null;
        private int currentFilterIndex = -1;
        private ToolTip toolTip;
        /// <summary>
        /// Size of the control created when a palette item is clicked: 100 x 100 for a normal item,
        /// or 600 x 500 when the item is a background.
        /// </summary>
        private int addNewWidth = 0;
        private int addNewHeight = 0;

        /// <summary>
        /// ControlMovedEvent fires on every drag step, and ControlDeletedEvent before DELETE
        /// removes anything. ControlWasClickedEvent fires on each mouse-up, and
        /// ControlWasDuplicatedEvent passes the new control as sender rather than this one.
        /// </summary>
        public event EventHandler<EventArgs> ControlMovedEvent;
        public event EventHandler<EventArgs> ControlDeletedEvent;
        public event EventHandler<EventArgs> ControlWasClickedEvent;
        public event EventHandler<EventArgs> ControlWasDuplicatedEvent;

        //All these can have their equivalents in the resources directory
        private string soundPath = string.Empty;
        /// <summary>
        /// The sound paths here are only stored and passed on. AddThisUserControl copies the enter,
        /// leave, down and resize paths from the template control, but SoundPath and the resource
        /// paths from its own arguments.
        /// </summary>
        private string soundPathMouseEnter = string.Empty;
        private string soundPathMouseLeave = string.Empty;
        private string soundPathMouseDown = string.Empty;
        private string soundPathMouseResize = string.Empty;
        private string soundPathResources = string.Empty;
        private string soundPathMouseEnterResources = string.Empty;
        private string soundPathMouseLeaveResources = string.Empty;
        private string imagePath = string.Empty;
        private string imagePathResources = string.Empty;
        private string imageLocationOrPublicDomain = string.Empty;
        /// <summary>
        /// Pointer position at mouse-down, relative to this control or, when the control is
        /// rotated, relative to the twin. Each move subtracts it from the current pointer position,
        /// so the grabbed point stays under the cursor.
        /// </summary>
        private Point _mousPosDown = new Point();
        private Point _mousPosMove = new Point();
        /// <summary>
        /// Both flags are set by mouse-down and cleared by mouse-up and by mouse-leave. Mouse-move
        /// tests dragging first, in an if/else-if, so at most one of the two acts on any move.
        /// </summary>
        private bool _draggingStarted = false;
        private bool _resizingStarted = false;
        private int _actualStartX = 0;
        private int _actualStartY = 0;
        private int _startX = 0;
        private int _startY = 0;
        private int _savedZIndex = 0;
        private Window parentForm = null;
        /// <summary>
        /// When set, the filter window and the text-properties window are owned by this window
        /// instead of the main window.
        /// </summary>
        private Window overridenParentFormInSpecialCases = null;
        private EditTextProperties editTextProperties = null;
        private HwndSource editTextPropertiesHhwndSource = null;        
        /// <summary>
        /// Pointer position, relative to this control, at the previous resize step. Each move grows
        /// the size by the distance from this point and then replaces it.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize; 
        /// <summary>
        /// Smallest width and height a Ctrl-drag resize can produce; any smaller result is clamped
        /// to these values.
        /// </summary>
        private int _lowerWidthLimit = 16;
        private int _lowerHeightLimit = 16;
        /// <summary>
        /// _isPartOfMenu marks a palette item: clicking it creates a new control on the canvas
        /// instead of dragging it, and most context-menu entries are disabled. _isBackground places
        /// the control in the background queue, whose z-indices are negative.
        /// </summary>
        private bool _isPartOfMenu = false;
        private bool _isBackground = false;
        private bool stayInFrontWhenClicked = true;
        /// <summary>
        /// While this is set, UpdateImageaAccordingly returns without reloading. An image set by a
        /// filter, by duplication or by code therefore survives later changes to the path
        /// properties.
        /// </summary>
        private bool _isFiltered = false;
        /// <summary>
        /// Rotation in degrees. UpdateImageRotationBasedOnAngle folds it back after each change,
        /// e.g. -15 becomes 345 and 375 becomes 15.
        /// </summary>
        private double angle = 0;
        /// <summary>
        /// Opacity in percent. ApplySavedOpacity and mouse-up divide it by 100 into the WPF range,
        /// e.g. 50 gives 0.5, while a drag sets 0.5 for its duration.
        /// </summary>
        private int savedOpacity = 100;
        
        //Rotation, Scaling
        private TransformGroup transformGroup = null;
        /// <summary>
        /// Rotation is the first child of the group and scaling the second, so scaling is applied
        /// after the rotation about the control's centre.
        /// </summary>
        private RotateTransform rotateTransform = null;
        private ScaleTransform scaleTransform = null;

        //Online Browser
        private bool _isFromOnlineBrowser = false;
        private string onlineBrowserImageUri = string.Empty;

        //Border
        private bool _isImageBorderVisible = false;

        //Image Coordinates
        private System.Windows.Controls.Image coordinatesImageControl = null;
        private int parentWindowWidth = 0;
        private int parentWindowHeight = 0;

        //Movement Recorder
        private bool isRecording = false;
        /// <summary>
        /// The three recording lists are appended together in RecordIfRecordingIsEnabled. Index i
        /// of each list therefore describes the same moment: position, size and angle.
        /// </summary>
        private List<System.Windows.Point> recordedPoints = new List<System.Windows.Point>();
        private List<System.Windows.Size> recordedSizePoints = new List<System.Windows.Size>();
        private List<double> recordedAnglePoints = new List<double>();
        private int delayInThread = 10;
        /// <summary>
        /// Starts at -1. The reset menu item sets it to 0, and AddThisUserControl copies it to new
        /// controls.
        /// </summary>
        private int recordedPointsIndex = -1;
        private double lastRecordedX = System.Int32.MaxValue;
        private double lastRecordedY = System.Int32.MaxValue;
        /// <summary>
        /// Permission flags read by the mouse handlers. Each can be toggled from the menu, and all
        /// of them are copied to duplicates.
        /// </summary>
        private bool canBeDragged = true;
        private bool canBeResized = true;
        private bool canBeRotated = true;
        private bool canBeDeletedFromKey = true;
        private bool canBeDuplicatedWhenDoubleClicked = true;
        /// <summary>
        /// Scale factor for both axes. UpdateScaleOfThisUcDraggable keeps it at or above 1.0 and
        /// rounds it to one decimal.
        /// </summary>
        private double currentScale = 1.0;
        /// <summary>
        /// Fallback sizes returned when image1 does not hold a BitmapImage; otherwise the getters
        /// refresh them from the decoded pixel size.
        /// </summary>
        private double containedImageWidth = 0;
        private double containedImageHeight = 0;
        private string imageTooltipText = string.Empty;
        private string description1Text = string.Empty;
        private string description2Text = string.Empty;

        //Mouse Move in Picture Box
        private int mouseDragInPictureBoxPreventMultipleSounds = 0;
        private int initialDelayForMakingSound = 20;

        //Dragging positions
        private double newX = 0;
        private double newY = 0;
        private double tempXX = 0;
        private double tempYY = 0;
        private double previousX = 0;
        private double previousY = 0;
        /// <summary>
        /// Set by a double click and consumed by the next mouse-up, so the duplicate is made after
        /// the button is released rather than while the pointer is still down.
        /// </summary>
        private bool markDuplicateRequest = false;

        /// <summary>
        /// Builds the control for the given canvas. It sets default fonts and 16-pixel minimums,
        /// builds the rotate-then-scale transform, adds a 155 x 25 coordinates label to the canvas,
        /// and hosts a hidden water-effect control. The control itself is not added to the canvas
        /// here; AddThisUserControl does that after setting its size and position.
        /// </summary>
        public ucDraggableForApps(System.Windows.Controls.Canvas canvasFromForm)
        {
            canvasFromForm_WhereToAddThis = canvasFromForm;
            InitializeComponent();
            this.generalID = System.Guid.NewGuid().ToString();

            bitmapOps = new AppBitmapOperations();
            winFormsOps = new AppWinFormsOperations();
            this.MinWidth = 16;
            this.MinHeight = 16;
            textBox1.FontSize = 16;
            textBox1.FontFamily  = new FontFamily("Verdana");
            textBox1.FontStretch = System.Windows.FontStretches.Normal;
            textBox1.FontWeight = System.Windows.FontWeights.Normal;
            // The text block copies the text box fonts because the box is used for editing and the
            // block for display. KeyDown later copies the text from one to the other.
            textBlock1.FontSize = textBox1.FontSize ;
            textBlock1.FontFamily = textBox1.FontFamily ;
            textBlock1.FontStretch = textBox1.FontStretch;
            textBlock1.FontWeight = textBox1.FontWeight ;
           
            tools = new AppTools();

            _mousPosDown = new Point();
            _mousPosMove = new Point();
            _draggingStarted = false;
            _startX = 0;
            _startY = 0;
            _lowerHeightLimit = 16;
            _lowerWidthLimit = 16;
            stayInFrontWhenClicked = true;
            _isPartOfMenu = false;
            _isBackground = false;
            _isFromOnlineBrowser = false;

            //sound paths
            //paths for sounds platform bound
            soundPath = string.Empty;
            soundPathMouseEnter = string.Empty;
            soundPathMouseLeave = string.Empty;
            soundPathMouseDown = string.Empty;
            soundPathMouseResize = string.Empty;

            //paths for sounds global, they are within the executable
            soundPathResources = string.Empty;
            soundPathMouseEnterResources = string.Empty;
            soundPathMouseLeaveResources = string.Empty;

            //paths for images platform bound
            imagePath = string.Empty;

            //paths for images global, they are within the executable
            imagePathResources = string.Empty;

            imageLocationOrPublicDomain = string.Empty;

            _isFiltered = false;

            angle = 0.0;
savedOpacity = 100;

            // The pivot is recomputed from the current size by UpdateRotateTransform whenever the
            // angle is applied, so the values used here are replaced later.
            rotateTransform = new RotateTransform(angle, this.Width / 2, this.Height / 2);
            scaleTransform = new ScaleTransform();
            transformGroup = new TransformGroup();
            transformGroup.Children.Add(rotateTransform);
            transformGroup.Children.Add(scaleTransform);
            this.RenderTransform = transformGroup;

            isCopyControl = false;
                     
            filePathMyImage = string.Empty;
             
            currentFilterIndex = -1;

            error = new AppError();
            onlineBrowserImageUri = string.Empty;
            ShowHideBorderForImage(false);

            coordinatesImageControl = new System.Windows.Controls.Image();
            coordinatesImageControl.Width = 155;
            coordinatesImageControl.Height = 25;
            // Every instance, twins included, puts its own label on the canvas. This is why DELETE
            // also removes the twin's label.
            canvasFromForm_WhereToAddThis.Children.Add(coordinatesImageControl);

            isRecording = false;
            recordedPoints = new List<System.Windows.Point>();
        recordedSizePoints = new List<System.Windows.Size>();
            recordedAnglePoints = new List<double>();
        recordedPointsIndex = -1;
            delayInThread = 10;
            lastRecordedX = System.Int32.MaxValue;
            lastRecordedX = System.Int32.MaxValue;
            
            canBeDragged = true;
            canBeResized = true;
            canBeRotated = true;
            canBeDeletedFromKey = true;

            canBeDuplicatedWhenDoubleClicked = true;
            imageTooltipText = string.Empty;
            description1Text = string.Empty;
            description2Text = string.Empty;

            // this will randomly jerk the controls, instead of positioning them exactly in the parent
            // To fix it, look at the thread below:
            // http://social.msdn.microsoft.com/Forums/vstudio/en-US/4cebea9d-21cc-4869-8f0d-2af529302cfc/canvassetleft-and-canvassettop-appears-to-be-2-offset-from-canvasgetleft-and-canvasgettop?forum=wpf
            Canvas.SetLeft(this, Canvas.GetLeft(this) + 100);
            Canvas.SetTop(this, Canvas.GetTop(this) + 100);
            Canvas.SetLeft(this, Canvas.GetLeft(this) - 100);
            Canvas.SetTop(this, Canvas.GetTop(this) - 100);

            this.tmpArrayList = new ArrayList();

            //Picture Box with Water Effect
            this.isDroppedImageOnCanvas = false;
            pictureBoxWithWaterEffectControl = new WaterEffectDemo.WaterEffectControl();
            // Events from the hosted WinForms control use WinForms delegate types, so they need
            // their own handlers.
            pictureBoxWithWaterEffectControl.Click += new EventHandler(pictureBoxWithWaterEffectControl_Click);
            pictureBoxWithWaterEffectControl.MouseMove += new System.Windows.Forms.MouseEventHandler(pictureBoxWithWaterEffectControl_MouseMove);
            this.enableWaterEffect = false;

            windowsFormsHostForPictureBox.Child = pictureBoxWithWaterEffectControl;
            windowsFormsHostForPictureBox.LayoutError += new EventHandler<System.Windows.Forms.Integration.LayoutExceptionEventArgs>(windowsFormsHostForPictureBox_LayoutError);
            // The host and the ripple control start hidden; EnableWaterEffect shows the host.
            windowsFormsHostForPictureBox.Visibility = Visibility.Hidden;
            pictureBoxWithWaterEffectControl.Visible = false;

            // Clicks on the path shape go through the same path as clicks on the image.
            ucDraggablePath.MouseDown += new MouseButtonEventHandler(ucDraggablePath_MouseDown);
        }

        private void ucDraggablePath_MouseDown(object sender, MouseButtonEventArgs e)
        {
            image1_MouseDown(sender, e);
        }

        /// <summary>
        /// Each move increments the counter. Once the counter reaches the current threshold, a
        /// left-button move reports to the main window, resets the counter and raises the threshold
        /// from 20 to 50. Moves without the button still count, so the first left-button move after
        /// the threshold reports at once.
        /// </summary>
        void pictureBoxWithWaterEffectControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseDragInPictureBoxPreventMultipleSounds++;

            if (mouseDragInPictureBoxPreventMultipleSounds >= initialDelayForMakingSound)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (referenceToMainWindow != null)
                    {
                        referenceToMainWindow.MouseMovedInPictureBox(this);
                        mouseDragInPictureBoxPreventMultipleSounds = 0;
                        initialDelayForMakingSound = 50;
                    }
                }
            }
        }

        /// <summary>
        /// A click on the water control makes this control the main window's last clicked one.
        /// </summary>
        void pictureBoxWithWaterEffectControl_Click(object sender, EventArgs e)
        {
            if (referenceToMainWindow != null)
            {
                referenceToMainWindow.SetLastUcClickedFromUcDraggableForApps(this);
            }
        }

        /// <summary>
        /// Marks layout exceptions from the WinForms host as handled, so they are not rethrown.
        /// </summary>
        void windowsFormsHostForPictureBox_LayoutError(object sender, System.Windows.Forms.Integration.LayoutExceptionEventArgs e)
        {
            e.ThrowException = false;
        }

        private void ucImageCrop_LayoutUpdated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles a click on the image or the path. A twin only hides itself and ends its owner's
        /// drag. A normal image is moved to the end of the normal queue, and a palette item pressed
        /// with the left button spawns a centred new control and stops there. Any other canvas item
        /// is raised two levels above its highest sibling, with its twin and label one level below
        /// it.
        /// </summary>
        private void image1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (isCopyControl)
                {
                    HideCopyControlIfNecessary();
                    return;
                }
                 
                _savedZIndex = Panel.GetZIndex(this);

                if (_isPartOfMenu == false && _isBackground == false)
                {
                    // Removing and then adding keeps the control in the queue exactly once and at
                    // its end. SetZIndexBackIfNecessary gives the end of the queue the highest
                    // z-index, so the clicked control comes out on top at mouse-up.
                    if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
                    {
                        AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
                    }

                    //Make sure this is at the bottom of the normal queue
                    AppCurrentContext.GetInstance().NormalImageQueue.Add(this);
                }

                //Detect if this is a menu draggable control, if it is, copy it to the canvas where this menu is sitting on
                if (parentForm != null)
                {
                    if (_isPartOfMenu == true)
                    {
                        if (e.LeftButton == MouseButtonState.Pressed)
                        {
                            addNewWidth = 100;
                            addNewHeight = 100;

                            if (_isBackground == true)
                            {
                                addNewWidth = 600;
                                addNewHeight = 500;
                            }
                            // The palette item is the template: its image, flags and text are
                            // cloned into a new control, which is centred on the canvas with the
                            // size chosen above.
                            ucDraggableForApps newDraggable = AddThisUserControlInMiddleOfScreen(this, canvasFromForm_WhereToAddThis, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, addNewWidth, addNewHeight);
                            // Marking it filtered keeps later path changes from replacing the
                            // cloned or copied image. The twin is built with the rotation zeroed,
                            // and the rotation is reapplied right after; this order has to be
                            // kept.
                            newDraggable.IsFiltered = true;
                            newDraggable.CreateCopyControlAfterLoadingProject();
                            newDraggable.UpdateImageRotationBasedOnAngle();

                            if (!filePathMyImage.Equals(string.Empty))
                            {
                                if (File.Exists(filePathMyImage))
                                {
                                    string newPath = AppCurrentContext.GetInstance().MyTmpCopiedImagesDirectory;

                                    string file_name = System.IO.Path.GetFileName(filePathMyImage);
                                    // A GUID prefix keeps repeated copies of the same file apart;
                                    // e.g. a file named photo.png becomes a new GUID followed by
                                    // photo.png in the temporary folder.
                                    file_name = Guid.NewGuid().ToString() + file_name;
                                    string dest_file = System.IO.Path.Combine(newPath, file_name);

                                    try
                                    {
                                        // If the copy or the load throws, the error is reported
                                        // through AppError, and the new control keeps the image
                                        // cloned from the palette item.
                                        File.Copy(filePathMyImage, dest_file);

                                        //Update UI according to this new file / image that was just copied
                                        AppTools tools = new AppTools();
                                        newDraggable.image1.Source = tools.GetImageFromDisk(dest_file, 0, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        error = new AppError(AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_DETAILS, AppDefs.ERROR_COULD_NOT_ADD_SELECTED_IMAGE_TO_CANVAS_TEXT);
                                        error.HandleError(true, false);
                                    }
                                }
                            }                            

                            // Set the ZIndex property
                            if (!_isBackground)
                            {
                                // A normal item goes one level above every draggable and shape on
                                // the canvas, and a background item one level below the lowest. In
                                // both cases its twin and label share its level.
                                Panel.SetZIndex(newDraggable, GetHighestZIndex((System.Windows.Controls.Canvas)newDraggable.Parent) + 1);
                                if(newDraggable.copyControl != null)
                                    Panel.SetZIndex(newDraggable.copyControl, Panel.GetZIndex(newDraggable));
                                if(newDraggable.coordinatesImageControl != null)
                                    Panel.SetZIndex(newDraggable.coordinatesImageControl, Panel.GetZIndex(newDraggable));
                            }
                            else
                            {
                                Panel.SetZIndex(newDraggable, GetLowestZIndex((System.Windows.Controls.Canvas)newDraggable.Parent) - 1);
                                if (newDraggable.copyControl != null)
                                    Panel.SetZIndex(newDraggable.copyControl, Panel.GetZIndex(newDraggable));
                                if (newDraggable.coordinatesImageControl != null)
                                    Panel.SetZIndex(newDraggable.coordinatesImageControl, Panel.GetZIndex(newDraggable));
                            }

                            // Returning here means the palette item itself is neither raised nor
                            // dragged.
                            return;
                        }
                    }
                }

                //Only execute this if this is not a part of a Menu
                if (!_isPartOfMenu)
                {
                    // Both branches raise the control by two, so its twin and label fit one level
                    // below it without tying with the previous top element; e.g. a highest z-index
                    // of 3000 gives this control 3002 and its twin and label 3001.
                    if (!_isFromOnlineBrowser)
                    {
                        // Set the ZIndex property
                        Panel.SetZIndex(this, GetHighestZIndex((System.Windows.Controls.Canvas)this.Parent) + 2);
                        if (copyControl != null)
                            Panel.SetZIndex(copyControl, Panel.GetZIndex(this) - 1);
                        if (coordinatesImageControl != null)
                            Panel.SetZIndex(coordinatesImageControl, Panel.GetZIndex(this) - 1);
                    }
                    else
                    {
                        Panel.SetZIndex(this, GetHighestZIndex((System.Windows.Controls.Canvas)this.Parent) + 2);
                        if (copyControl != null)
                            Panel.SetZIndex(copyControl, Panel.GetZIndex(this) - 1);
                        if (coordinatesImageControl != null)
                            Panel.SetZIndex(coordinatesImageControl, Panel.GetZIndex(this) - 1);
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_THERE_WAS_A_PROBLEM_TRYING_TO_ADD_THE_IMAGE_TO_THE_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Scans only draggable controls and shapes on the canvas, so other children such as
        /// coordinate labels are ignored. It returns -100000 when none is found or the canvas is
        /// null, and callers add 1 or 2 to the result.
        /// </summary>
        public int GetHighestZIndex(System.Windows.Controls.Canvas parentCanvas)
        {
            int ret = int.MinValue;
            int zIndexTmp = int.MinValue;

            if (parentCanvas != null)
            {
                foreach (UIElement e in parentCanvas.Children)
                {
                    if (e is ucDraggableForApps || e is System.Windows.Shapes.Shape)
                    {
                        zIndexTmp = Panel.GetZIndex(e);

                        if (ret < zIndexTmp)
                            ret = zIndexTmp;
                    }
                }   
            }

            if (ret == int.MinValue)
            {
                ret = -100000;
            }

            return ret;
        }

        /// <summary>
        /// Mirror of GetHighestZIndex: returns the smallest z-index among draggables and shapes, or
        /// 100000 when there are none or the canvas is null.
        /// </summary>
        public int GetLowestZIndex(System.Windows.Controls.Canvas parentCanvas)
        {
            int ret = Int32.MaxValue;
            int zIndexTmp = Int32.MaxValue;

            if (parentCanvas != null)
            {
                foreach (UIElement e in parentCanvas.Children)
                {
                    if (e is ucDraggableForApps || e is System.Windows.Shapes.Shape)
                    {
                        zIndexTmp = Panel.GetZIndex(e);

                        if (ret > zIndexTmp)
                            ret = zIndexTmp;
                    }
                }
            }

            // If there are no children in the canvas
            if (ret == Int32.MaxValue)
            {
                ret = 100000;
            }

            return ret;
        }
     
        public string SoundPath
        {
            get { return soundPath; }
            set { soundPath = value; }
        }

        /// <summary>
        /// Setting the path reloads image1 at once unless the control is filtered.
        /// </summary>
        public string ImagePath
        {
            get { return imagePath; }
            set
            {
                imagePath = value; UpdateImageaAccordingly();
            }
        }

        /// <summary>
        /// Reloads image1 from the relative file path and then from the resource path. When both
        /// are set, the resource image wins because it is loaded second. Each load disposes the
        /// previous BitmapImage first, and palette items decode to a width of 50 pixels. On failure
        /// the message is shown, and two forced full collections run with pending finalizers
        /// awaited between them.
        /// </summary>
        public void UpdateImageaAccordingly()
        {
            try
            {
                if (_isFiltered)
                {
                    //Do not update this, it has already changed intentionally 
                    return;
                }
                
                //do not place these two in the same if condition , user can change the string paths at different times
                if (!imagePath.Equals(string.Empty))
                {
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    image.UriSource = new Uri(imagePath,
                                                UriKind.Relative);
                    if (_isPartOfMenu)
                        image.DecodePixelWidth = 50;

                    image.EndInit();
                    image1.Source = image;
                }

                if (!imagePathResources.Equals(string.Empty))
                {
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    BitmapImage image = new BitmapImage();
                    image.BeginInit();

                    // The pack URI names the resource assembly, chosen by comparing the
                    // application name with a fixed list of names. Any other name falls back to
                    // this library's own assembly.
                    if (AppPrimaryDefs.APPLICATION_NAME.Equals("Draw Text On A Path"))
                        image.UriSource = new Uri("pack://application:,,,/DrawTextOnAPath;component/" + imagePathResources, UriKind.Absolute);
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Put Images On A Path"))
                        image.UriSource = new Uri("pack://application:,,,/WPFPutImagesOnAPathResources;component/" + imagePathResources, UriKind.Absolute);
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects") || AppPrimaryDefs.APPLICATION_NAME.Equals("Relax With These Cool Effects Free"))
                        image.UriSource = new Uri("pack://application:,,,/WPFAnimatedWaterEffectResources;component/" + imagePathResources, UriKind.Absolute);
                    else if (AppPrimaryDefs.APPLICATION_NAME.Equals("Overlaying And ClickThrough Windows"))
                        image.UriSource = new Uri("pack://application:,,,/OverlayingAndClickThroughWindows;component/" + imagePathResources, UriKind.Absolute);
                    else
                        image.UriSource = new Uri("pack://application:,,,/AppObjectsAndFunctions;component/" + imagePathResources, UriKind.Absolute);

                    if (_isPartOfMenu)
                        image.DecodePixelWidth = 50;

                    image.EndInit();
                    image1.Source = image;
                }                
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                try
                {
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                    GC.WaitForPendingFinalizers();
                    GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
                }
                catch { };
            } 
        }

        /// <summary>
        /// While the primary value or the active license key is empty, a width or height above 200
        /// is cut to 200 and a warning is shown; e.g. 250 x 150 becomes 200 x 150. The coordinates
        /// label is refreshed afterwards in every case.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                bool showError = false;
                if (this.Width > 200)
                {
                    showError = true;
                    this.Width = 200;
                }
                if (this.Height > 200)
                {
                    showError = true;
                    this.Height = 200;
                }
                if (showError)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_IN_THE_UNLOCKED_VERSION_THE_APPLICATION_ALLOWS_FOR_WIDTH_AND_HEIGHT_HIGHER_THAN_TEXT);
                    error.HandleError(true, false);
                }
            }

            UpdateDependencies();
        }

        /// <summary>
        /// Picks one action from the keys held: Ctrl starts a resize, Left Shift lowers the angle
        /// by the context's step, Right Shift raises it, and no modifier starts a drag. A
        /// right-button press, a palette item or a disabled action does nothing here.
        /// </summary>
        public void UserControl_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if ((e != null) && ( e.RightButton == MouseButtonState.Pressed))
            {
                return; //Don't do anything
            }

            // A twin hides itself and ends its owner's drag, then carries on below with its own
            // flags.
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
            }            

            if (!this._isPartOfMenu)
            {
                //Check for keys first
                if ((Keyboard.IsKeyDown(Key.LeftCtrl)) || (Keyboard.IsKeyDown(Key.RightCtrl)))
                {
                    if (!canBeResized)
                        return;

                    _resizingStarted = true;
                    // The start point and start size are the base for the growth computed on each
                    // mouse-move.
                    startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                    startResizeSize = new Size(this.Width, this.Height);
                    return; //we do not want to continue and change the image position as well                    
                }
                else if (Keyboard.IsKeyDown(Key.LeftShift))
                {
                    //rotate left
                    if (!canBeRotated)
                        return;

                    // While either license value is empty, a left rotation is refused when the
                    // angle lies above 180 and up to 320. For example, from 330 with a step of 15
                    // the angle goes to 315, after which the next left rotation is refused.
                    if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
                    {
                        if (angle <= 320 && angle > 180)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    
                    // The angle may go below 0 here; UpdateImageRotationBasedOnAngle folds it
                    // back, e.g. 0 minus 15 becomes 345.
                    angle = angle - AppCurrentContext.GetInstance().RotateImageBy;
                    UpdateRotateTransform();
                    this.UpdateImageRotationBasedOnAngle();
                    RecordIfRecordingIsEnabled();
                    return;
                }
                else if (Keyboard.IsKeyDown(Key.RightShift))
                {
                    //rotate right
                    if (!canBeRotated)
                        return;
                         
                    if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
                    {
                        // Right rotations are refused from 50 up to, but not including, 180; e.g.
                        // from 45 a step of 15 reaches 60, and the next right rotation is refused.
                        if (angle >= 50 && angle < 180)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_ROTATION_ANGLE_TEXT);
                            error.HandleError(true, false);
                            return;
                        }
                    }

                    angle = angle + AppCurrentContext.GetInstance().RotateImageBy;
                    UpdateRotateTransform();
                    this.UpdateImageRotationBasedOnAngle();
                    RecordIfRecordingIsEnabled();
                    return;
                }

                if (!canBeDragged)
                    return;

                _draggingStarted = true;

                // With no rotation, the pointer offset is read from this control itself. When the
                // control is rotated, the offset is read against the twin, whose transform stays
                // unrotated because the angle logic returns early on twins. Without a twin, the
                // control's centre is used.
                if ((angle == 0.0) || (angle == 360.0))
                {
                    _mousPosDown = e.GetPosition(this);
                }
                else
                {
                    if (copyControl != null)
                        _mousPosDown = e.GetPosition(copyControl);
                    else
                        _mousPosDown = new Point((int)this.Width / 2, (int)this.Height  / 2);
                }

                // Absolute position of the grabbed point; e.g. a left of 100 and an offset of 30
                // give 130.
                _startX = (int)Canvas.GetLeft(this) + (int)_mousPosDown.X;
                _startY = (int)Canvas.GetTop(this) + (int)_mousPosDown.Y;
                _actualStartX = (int)Canvas.GetLeft(this);
                _actualStartY = (int)Canvas.GetTop(this);

                //The copy control that is created is a transparent image that is underneath this and has exactly the SAME
                //properties as this regarding Width, Height, Z-Index.
                this.Opacity = 0.5;

                // On the first drag of a control that has no twin, a twin is built from this
                // control at the same size and place, one z-level lower, and the method returns.
                // The drag flag is already set, so dragging continues on the next move.
                if ((copyControl == null) && (isCopyControl == false))
                {
                    if (parentForm != null)
                    {
                        copyControl = AddThisUserControl(this, canvasFromForm_WhereToAddThis, IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                        copyControl.associatedControlForCopyControl = this;
                        copyControl.isCopyControl = true;
                        copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                        return;
                    }
                }
                else if ((copyControl != null) && (angle != 0.0))
                {
                    // On later drags of a rotated control, the twin is realigned with this control
                    // and hidden. Its angle is stored, but its transform stays unrotated.
                    copyControl.associatedControlForCopyControl = this;
                    copyControl.Width = this.Width;
                    copyControl.Height = this.Height;
                    Canvas.SetTop(copyControl, Canvas.GetTop(this));
                    Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                    copyControl.Angle = angle;
                    copyControl.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Lowers the angle by the context's step, the same direction as Left Shift in
        /// UserControl_MouseDown. It does nothing while either license value is empty, and unlike
        /// the mouse handler it ignores canBeRotated and records nothing.
        /// </summary>
        public void RotateRightForAppMoveUcDraggable()
        {
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                return;
            }

             
            angle = angle - AppCurrentContext.GetInstance().RotateImageBy;
            UpdateRotateTransform();
            this.UpdateImageRotationBasedOnAngle();
        }

        /// <summary>
        /// Raises the angle by the step, the same direction as Right Shift, under the same license
        /// condition.
        /// </summary>
        public void RotateLeftForAppMoveUcDraggable()
        {
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                return;
            }

            angle = angle + AppCurrentContext.GetInstance().RotateImageBy;
            UpdateRotateTransform();
            this.UpdateImageRotationBasedOnAngle();
        }

        /// <summary>
        /// Rotates about the centre of the current size, so it must run after any size change for
        /// the pivot to follow; e.g. a 200 x 100 control turns about (100, 50).
        /// </summary>
        public void UpdateRotateTransform()
        {
                rotateTransform.Angle = angle;
                rotateTransform.CenterX = this.Width / 2;
                rotateTransform.CenterY = this.Height  / 2;
        }

        /// <summary>
        /// Builds the hidden twin used for dragging rotated controls. The rotation is zeroed first
        /// so the twin lines up with this control's unrotated top-left corner; callers must then
        /// call UpdateImageRotationBasedOnAngle to restore it, as the palette and duplicate paths
        /// do. Opacity is restored from savedOpacity afterwards. Nothing happens if a twin exists
        /// or this is a twin.
        /// </summary>
        public void CreateCopyControlAfterLoadingProject()
        {
            OverrideImageRotation();
            
            if ((copyControl == null) && (isCopyControl == false))
            {
                copyControl = AddThisUserControl(this, canvasFromForm_WhereToAddThis, IsBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, this.Width, this.Height, Canvas.GetTop(this), Canvas.GetLeft(this), Panel.GetZIndex(this) - 1, true);
                this.Opacity = 0.5;
                copyControl.isCopyControl = true;

                copyControl.Visibility = Visibility.Hidden;
                if (copyControl.coordinatesImageControl != null)
                    copyControl.coordinatesImageControl.Visibility = Visibility.Hidden;
                this.Opacity = ((double)savedOpacity) / 100;
            }
        }
         
        /// <summary>
        /// Twins return before touching their transform. A single subtraction or reflection is
        /// applied per call, so 400 becomes 40, -90 becomes 270, and exactly 360 stays 360.
        /// </summary>
        public void UpdateImageRotationBasedOnAngle()
        {
            if (isCopyControl)
                return;

            if (angle > 360)
            {
                angle = angle - 360;
            }

            if (angle < 0)
            {
                angle = 360 - Math.Abs(angle);
            }

            UpdateRotateTransform();
        }

        //Use this to override the rotate transform so that when the copy control is
        //made we get the top left corner of the image precisely coinciding with
        //the upper left corner of the copy control
        public void OverrideImageRotation()
        {
            rotateTransform.Angle = 0;
            rotateTransform.CenterX = 0;
            rotateTransform.CenterY = 0;
        }

        /// <summary>
        /// During a drag, the new left is the current left plus the pointer's movement since
        /// mouse-down: a left of 100, a mouse-down offset of 30 and a current offset of 45 give
        /// 115. During a resize, the size grows by the pointer's movement since the previous move.
        /// A twin only hides itself.
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            //This gets rid of the Copy Control, the image that is underneath the main image control
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
                return;
            }

            if (_draggingStarted)
            {
                newX = Canvas.GetLeft(this);
                newY = Canvas.GetTop(this);

                previousX = newX;
                previousY = newY;

                if (copyControl != null)
                    _mousPosMove = e.GetPosition(copyControl);
                else
                    _mousPosMove = e.GetPosition(this);
                                                
                tempXX = _mousPosMove.X + newX - _mousPosDown.X;
                tempYY = _mousPosMove.Y + newY - _mousPosDown.Y;

                // setting the new position
                // setting only when needed, work better
                if (newX != tempXX)
                {
                    Canvas.SetLeft(this, tempXX);
                }                
                if (newY != tempYY)
                {
                    Canvas.SetTop(this, tempYY);
                }

                // Each step is recorded, the label follows, and ControlMovedEvent fires, in that
                // order, before the twin is realigned under this control.
                RecordIfRecordingIsEnabled();
                UpdateDependencies();
                OnControlMoved();

                //Keep the copy control under this control
                if (copyControl != null)
                {
                    copyControl.Width = this.Width;
                    copyControl.Height = this.Height;
                    Canvas.SetTop(copyControl, Canvas.GetTop(this));
                    Canvas.SetLeft(copyControl, Canvas.GetLeft(this));
                    return;
                }
            }
            // dragging finished, resize the control
            else if (_resizingStarted )
            {
                // Growth is measured from the previous move's point, and that point is then
                // replaced, so each move adds only its own delta. For example, a width of 120, a
                // previous X of 50 and a current X of 70 give 140. Results below 16 are clamped to
                // 16.
                int newWidth = (int)this.Width + (int)e.GetPosition(this).X - (int)startResizePoint.X;
                int newHeight = (int)this.Height + (int)e.GetPosition(this).Y - (int)startResizePoint.Y;

                // control is not allowed to be less then lower limit
                if (newWidth < _lowerWidthLimit)
                {
                    newWidth = _lowerWidthLimit;
                }
           
                if (newHeight < _lowerHeightLimit)
                {
                    newHeight = _lowerHeightLimit;
                }
                
                // set the new size
                this.Width = newWidth;
                this.Height = newHeight;

                startResizePoint = new Point(e.GetPosition(this).X, e.GetPosition(this).Y);
                startResizeSize = new Size(this.Width, this.Height);

                // Marking the routed event handled stops it from bubbling to parent elements while
                // resizing.
                e.Handled = true;

                if (btnTempX != null)
                {
                    btnTempX.Width = this.Width * .75;
                    btnTempX.Height = this.Height * .75;
                }

                RecordIfRecordingIsEnabled();
            }
        }

        

        /// <summary>
        /// Public way to raise ControlMovedEvent from outside the control; it does the same as
        /// OnControlMoved.
        /// </summary>
        public void Call_InitiateControlMovedEvent()
        {
            if (ControlMovedEvent != null)
            {
                // we call this method when we are ready to send the event 
                ControlMovedEvent(this, new EventArgs());
            }
        }                
        
        protected virtual void OnControlMoved()
        {
            if (ControlMovedEvent != null)
            {
                // we call this method when we are ready to send the event 
                ControlMovedEvent(this, new EventArgs());
            }
        }

        protected virtual void OnControlDeleted()
        {
            if (ControlDeletedEvent != null)
            {
                // we call this method when we are ready to send the event 
                ControlDeletedEvent(this, new EventArgs());
            }
        }

        protected virtual void OnControlWasClicked()
        {
            if (ControlWasClickedEvent != null)
            {
                // we call this method when we are ready to send the event 
                ControlWasClickedEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// The duplicate itself is passed as sender, so subscribers get the new control without
        /// having to read EventArgs.
        /// </summary>
        protected virtual void OnControlWasDuplicated(Object duplicationResult)
        {
            if (ControlWasDuplicatedEvent != null)
            {
                // we call this method when we are ready to send the event 
                ControlWasDuplicatedEvent(duplicationResult, new EventArgs());
            }
        }

        /// <summary>
        /// While recording is on, appends the current left, top, size and angle to the three lists.
        /// Drag steps, resize steps and Shift rotations all call it.
        /// </summary>
        public void RecordIfRecordingIsEnabled()
        {
            if (isRecording)
            {
                lastRecordedX = Canvas.GetLeft(this);
                lastRecordedY = Canvas.GetTop(this);

                recordedPoints.Add(new System.Windows.Point(lastRecordedX, lastRecordedY));
                recordedSizePoints.Add(new System.Windows.Size(this.Width, this.Height));
                recordedAnglePoints.Add(angle);
            } 
        }

         
        /// <summary>
        /// Keeps the coordinates label in step with this control. The label is hidden for twins,
        /// for online-browser images and when the context turns coordinates off. Otherwise it is
        /// shown 25 pixels above the control's top-left corner with a freshly drawn bitmap. Palette
        /// items are skipped entirely.
        /// </summary>
        public void UpdateDependencies()
        {
            if (!_isPartOfMenu)
            {
                if ((isCopyControl) || (_isFromOnlineBrowser))
                {
                    if (coordinatesImageControl != null)
                        coordinatesImageControl.Visibility = Visibility.Hidden;
                }
                else
                {
                    if (AppCurrentContext.GetInstance().ShowImageCoordinates)
                    {
                        // Show and update the coordinates control
                        if (coordinatesImageControl.Visibility != System.Windows.Visibility.Visible)
                            coordinatesImageControl.Visibility = Visibility.Visible;

                        Canvas.SetLeft(coordinatesImageControl, Canvas.GetLeft(this));
                        Canvas.SetTop(coordinatesImageControl, Canvas.GetTop(this) - 25);
                        // The label's own position is drawn, together with the control's size;
                        // e.g. a control at (40, 100) puts the label at (40, 75), and those are
                        // the numbers shown.
                        coordinatesImageControl.Source = bitmapOps.CreateCoordinatesBitmapImage((int)(coordinatesImageControl.Width), (int)(coordinatesImageControl.Height), (int)(Canvas.GetLeft(coordinatesImageControl)), (int)(Canvas.GetTop(coordinatesImageControl)), this.Width.ToString(), this.Height.ToString());
                    }
                    else
                    {
                        // Hide the coordinates control
                        if (coordinatesImageControl.Visibility != System.Windows.Visibility.Hidden)
                            coordinatesImageControl.Visibility = Visibility.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// Called when a twin catches a mouse event. The twin hides so that the owner gets the
        /// pointer again, and the owner's mouse-up runs with null event data to end the drag and
        /// restore its opacity.
        /// </summary>
        public void HideCopyControlIfNecessary()
        {
            //Hide this copy control and let its associated control finish the mouse up
            this.Visibility = Visibility.Hidden;

            if (associatedControlForCopyControl != null)
            {
                associatedControlForCopyControl.Call_UserControl_MouseUp(associatedControlForCopyControl, null);
            }
        }

        public void Call_UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            UserControl_MouseUp(sender, e);
        }

        /// <summary>
        /// Ends a drag or resize. It rebuilds z-indices from the queues, clears both flags, resizes
        /// and hides the twin, and restores the saved opacity. It then refolds the angle and
        /// carries out any pending double-click duplicate. e may be null when this is reached
        /// through a twin.
        /// </summary>
        private void UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            //This gets rid of the Copy Control, the image that is underneath the main image control
            if (isCopyControl)
            {
                HideCopyControlIfNecessary();
            }

            SetZIndexBackIfNecessary();

            _draggingStarted = false;
            _resizingStarted = false;

            if (copyControl != null)
            {
                copyControl.Width = this.Width;
                copyControl.Height = this.Height;
            }

            UpdateDependencies();
            OnControlWasClicked();

            //This hides the copy control
            if (copyControl != null)
            {
                copyControl.Visibility = Visibility.Hidden;
                this.Opacity = ((double)savedOpacity) / 100; 
            }

            UpdateImageRotationBasedOnAngle();

            //The duplication requested by the double click is executed here, once the mouse button is released
            if (markDuplicateRequest == true)
            {
                markDuplicateRequest = false;

                // While either license value is empty, a duplicate is refused when ten or more
                // non-twin controls are already on the canvas.
                if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
                {
                    if (GetDraggableControlsOnMainCanvas() >= 10)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
                
                // CallDuplicate returns null when double-click duplication is turned off, and in
                // that case no event is raised here.
                ucDraggableForApps duplicatedControl = CallDuplicate();
                if (duplicatedControl != null)
                {
                    OnControlWasDuplicated(duplicatedControl);
                }
            }
        }

        /// <summary>
        /// Leaving the control cancels any drag or resize, so moving back over it does nothing
        /// until the next button press. Any exception is ignored.
        /// </summary>
        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                SetZIndexBackIfNecessary();
                _draggingStarted = false;
                _resizingStarted = false;
            }
            catch{}
        }

        /// <summary>
        /// Rewrites every queued control's z-index from its position in its queue: background items
        /// get -1000, -2000 and so on, and normal items 1000, 2000 and so on. Each twin and label
        /// takes its owner's value. The last normal item, which image1_MouseDown moves to the end,
        /// ends up on top.
        /// </summary>
        public void SetZIndexBackIfNecessary()
        {
            //Fix the ZIndex of the Background Queue
            int currentZIndexForBackgroundQueue = 0;
            foreach (ucDraggableForApps ucDraggableTmp in AppCurrentContext.GetInstance().BackgroundQueue)
            {
                currentZIndexForBackgroundQueue = currentZIndexForBackgroundQueue - 1000;
                Panel.SetZIndex(ucDraggableTmp, currentZIndexForBackgroundQueue);

                if (ucDraggableTmp.CopyControl != null)
                { 
                    Panel.SetZIndex(ucDraggableTmp.CopyControl, currentZIndexForBackgroundQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, currentZIndexForBackgroundQueue);
                }
            }

            //Fix the ZIndex of the Normal Queue
            int currentZIndexForNormalQueue = 0;
            foreach (ucDraggableForApps ucDraggableTmp in AppCurrentContext.GetInstance().NormalImageQueue)
            {
                currentZIndexForNormalQueue = currentZIndexForNormalQueue + 1000;
                Panel.SetZIndex(ucDraggableTmp, currentZIndexForNormalQueue);

                if (ucDraggableTmp.CopyControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.CopyControl, currentZIndexForNormalQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, currentZIndexForNormalQueue);
                }
            }
        }

        public bool IsPartOfMenu
        {
            get { return _isPartOfMenu; }
            set { _isPartOfMenu = value; }
        }

        public string SoundPathMouseEnter
        {
            get { return soundPathMouseEnter ; }
            set { soundPathMouseEnter = value; }
        }

        public string SoundPathMouseLeave
        {
            get { return soundPathMouseLeave ; }
            set { soundPathMouseLeave = value; }
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
        }        

        /// <summary>
        /// Accepts "down", "up" or "reset"; any other string only clamps, rounds and reapplies the
        /// current scale, which AddThisUserControl relies on. "down" acts only above 1.0, so 1.3
        /// becomes 1.2 while 1.0 stays 1.0. The twin gets the same scale.
        /// </summary>
        public void UpdateScaleOfThisUcDraggable(string upOrDownOrReset)
        {
            try
            {
                if (upOrDownOrReset.Equals("down"))
                {
                    if (currentScale > 1.0)
                    {
                        currentScale = currentScale - 0.1;
                    }
                }
                else if (upOrDownOrReset.Equals("up"))
                {
                    currentScale = currentScale + 0.1;
                }
                else if (upOrDownOrReset.Equals("reset"))
                {
                    currentScale = 1.0;
                }

                if (currentScale < 1.0)
                {
                    currentScale = 1.0; //Should not go less than this
                }

                // Rounding to one decimal snaps drift from repeated 0.1 steps, e.g. 1.1 plus 0.1
                // gives 1.2000000000000002 in double arithmetic and is stored as 1.2.
                currentScale = System.Math.Round(currentScale, 1); //Sometimes it jiggles a bit

                //Update the UI accordingly
                scaleTransform.ScaleX = currentScale;
                scaleTransform.ScaleY = currentScale;

                if (copyControl != null)
                {
                    copyControl.ScaleTransform.ScaleX = currentScale;
                    copyControl.ScaleTransform.ScaleY = currentScale; 
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SCALE_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Returns null when double-click duplication is off. Otherwise it returns the duplicate,
        /// which is also null for palette items.
        /// </summary>
        public ucDraggableForApps CallDuplicate()
        {
            if (!canBeDuplicatedWhenDoubleClicked)
                return null;

            return DuplicateUCDraggableAndReturnDuplicated();
        }

        //Duplicates this element, the trial mode limits the number of elements on the canvas
        private void duplicateUserControl_Click(object sender, RoutedEventArgs e)
        {
            // The same ten-control limit as for double-click duplication applies here while either
            // license value is empty.
            if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
            {
                if (GetDraggableControlsOnMainCanvas() >= 10)
                {
                    error = new AppError(AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_DETAILS, AppDefs.ERROR_GUI_TRIAL_MODE_CANNOT_ADD_MORE_THAN_10_IMAGES_TO_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            }

            if (canBeDuplicatedWhenDoubleClicked)
                DuplicateUCDraggableAndReturnDuplicated();
        }

        /// <summary>
        /// Makes a clone through AddThisUserControlInMiddleOfScreen, places it next to this
        /// control, copies the image and opacity again, and registers it with the main window. It
        /// then raises the clone's duplicated event, sets its z-level, and builds its twin and
        /// rotation last. Palette items return null.
        /// </summary>
        public ucDraggableForApps DuplicateUCDraggableAndReturnDuplicated()
        {
            ucDraggableForApps newControl = null;
            if (!_isPartOfMenu)
            { 
                newControl = AddThisUserControlInMiddleOfScreen(this, canvasFromForm_WhereToAddThis, _isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, (int)this.Width, (int)this.Height);

                if (newControl != null)
                {
                    // Duplicates Image Source, a text-only or path element has none
                    if (image1.Source != null)
                        newControl.image1.Source = image1.Source.Clone();
                    newControl.savedOpacity = savedOpacity;
                    newControl.ApplySavedOpacity();

                    // The clone is moved from the canvas centre to 20 pixels right and down of
                    // this control; e.g. this control at (100, 50) gives (120, 70).
                    Canvas.SetLeft(newControl, Canvas.GetLeft(this) + 20);
                    Canvas.SetTop(newControl, Canvas.GetTop(this) + 20);
                    newControl.UpdateDependencies();
                    // referenceToMainWindow must be set at this point. The main window is told
                    // about the new control before that control raises its duplicated event, so a
                    // handler attached during that call receives it.
                    referenceToMainWindow.SetLastUcClickedFromUcDraggableForApps(newControl);
                    referenceToMainWindow.AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps(newControl);
                    newControl.OnControlWasDuplicated(newControl);
                    newControl.Focus();

                    // A normal clone goes one level above every draggable and shape on the canvas,
                    // and a background clone one level below the lowest.
                    if (!_isBackground)
                    {
                        Panel.SetZIndex(newControl, GetHighestZIndex((System.Windows.Controls.Canvas)this.Parent) + 1);
                    }
                    else
                    {
                        Panel.SetZIndex(newControl, GetLowestZIndex((System.Windows.Controls.Canvas)this.Parent) - 1);
                    }
                }

                newControl.CreateCopyControlAfterLoadingProject();
                newControl.UpdateImageRotationBasedOnAngle();
            }
            return newControl;
        }

        /// <summary>
        /// Deletion goes through CallCommand; palette items are never deleted from this handler.
        /// </summary>
        private void deleteUserControl_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!_isPartOfMenu)
                {
                    CallCommand("DELETE", this);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_THERE_WAS_AN_ISSUE_TRYING_TO_DELETE_THE_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// For palette items, only Delete can be enabled, and only once _isFiltered is set. Canvas
        /// items get duplicate, background, normal and delete enabled.
        /// </summary>
        private void image1_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            //Context menu application
            if (_isPartOfMenu)
            {
                duplicateUserControl.IsEnabled = false;

                //Setup Background
                behaveAsBackground.IsEnabled = false;
                behaveAsNormalImage.IsEnabled = false;

                //Setup Sounds
                textOptions.IsEnabled = false;
                thisImageOptions.IsEnabled = false;

                //Quick Filters
                quickFilters.IsEnabled = false;

                //Properties
                imageProperties.IsEnabled = false;

                //if it is filtered, this means we already copied it and we are using that to create our own image
                if (_isFiltered)
                {
                    deleteUserControl.IsEnabled = true;
                }
                else
                {
                    deleteUserControl.IsEnabled = false;
                }
            }
            else
            {
                duplicateUserControl.IsEnabled = true;

                //Setup Background
                behaveAsBackground.IsEnabled = true;
                behaveAsNormalImage.IsEnabled = true;

                //Delete
                deleteUserControl.IsEnabled = true;
            }
        }

        #region Sounds

        /// <summary>
        /// Setting the resource path reloads image1 the same way ImagePath does.
        /// </summary>
        public string ImagePathResources
        {
            get { return imagePathResources; }
            set
            {
                imagePathResources = value; UpdateImageaAccordingly();
            }
        }

        public string SoundPathResources
        {
            get { return soundPathResources; }
            set { soundPathResources = value; }
        }

        public string SoundPathMouseEnterResources
        {
            get { return soundPathMouseEnterResources; }
            set { soundPathMouseEnterResources = value; }
        }

        public string SoundPathMouseLeaveResources
        {
            get { return soundPathMouseLeaveResources; }
            set { soundPathMouseLeaveResources = value; }
        }

        #endregion

        public bool IsBackground
        {
            get { return _isBackground; }
            set { _isBackground = value; }
        }

        /// <summary>
        /// lastUcClicked is set to this control before the command runs, because the FILTERS WINDOW
        /// branch sends lastUcClicked's image to the window.
        /// </summary>
        private void showFiltersWindow_Click(object sender, RoutedEventArgs e)
        {
            if (referenceToMainWindow != null)
            {
                lastUcClicked = this;
                CallCommand("FILTERS WINDOW", this);
            }
        }

        public bool IsFiltered
        {
            get
            {
                return _isFiltered;
            }
            set
            {
                _isFiltered = value;
            }
        }

        /// <summary>
        /// Setting the angle folds it into range and updates the transform. On a twin, the value is
        /// stored but the transform is left alone.
        /// </summary>
        public double Angle
        {
            get
            {
                return angle;
            }
            set
            {
                angle = value;
                this.UpdateImageRotationBasedOnAngle();
            }
        }

        public ucDraggableForApps CopyControl
        {
            get
            {
                return copyControl;
            }
            set
            {
                copyControl = value;
            }
        }

        #region Menu "IMAGE PROPERTIES"

        //Menu BackGround
        public void CallBehaveAsBackground_Click()
        {
            behaveAsBackground_Click(null, null);
        }

        /// <summary>
        /// Moves this control from the normal queue to the end of the background queue, then
        /// renumbers every background item -100, -200 and so on, with twins and labels matching.
        /// With three items, the newest gets -300 and lies furthest back. SetZIndexBackIfNecessary
        /// later applies steps of 1000 in the same order.
        /// </summary>
        private void behaveAsBackground_Click(object sender, RoutedEventArgs e)
        {
            _isBackground = true;
            this.UpdateLayout();
             
            //Make sure it is added only once to the Background Queue
            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            //Make sure it is NOT in the Normal Queue
            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            AppCurrentContext.GetInstance().BackgroundQueue.Add(this);

            //Fix the ZIndex of the Background Queue
            int currentZIndexForBackgroundQueue = 0;
            foreach (ucDraggableForApps ucDraggableTmp in AppCurrentContext.GetInstance().BackgroundQueue)
            {
                currentZIndexForBackgroundQueue = currentZIndexForBackgroundQueue - 100;
                Panel.SetZIndex(ucDraggableTmp, currentZIndexForBackgroundQueue);

                if (ucDraggableTmp.copyControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.copyControl, currentZIndexForBackgroundQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, currentZIndexForBackgroundQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, Panel.GetZIndex(ucDraggableTmp));

                    //TO ENSURE THIS DISAPPEARS FROM EVERYWHERE IN CASE IT IS REMOVED
                    ucDraggableTmp.coordinatesImageControl.InvalidateVisual();
                    ucDraggableTmp.coordinatesImageControl.UpdateLayout();
                }
            }


        }

        public void CallBehaveAsNormalImage_Click()
        {
            behaveAsNormalImage_Click(null, null);
        }

        /// <summary>
        /// Mirror of behaveAsBackground_Click. It takes the control out of the background queue,
        /// appends it to the normal queue, and renumbers normal items 100, 200 and so on, so this
        /// control ends up on top.
        /// </summary>
        private void behaveAsNormalImage_Click(object sender, RoutedEventArgs e)
        {
            _isBackground = false;

            //Make sure it is NOT in the Background Queue
            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().BackgroundQueue.Remove(this);
            }

            //Make sure it is added only once to the Normal Queue
            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(this))
            {
                AppCurrentContext.GetInstance().NormalImageQueue.Remove(this);
            }

            AppCurrentContext.GetInstance().NormalImageQueue.Add(this);
            this.UpdateLayout();

            this.InvalidateVisual(); 
            this.UpdateLayout(); 

            //Fix the ZIndex of the Normal Queue
            int currentZIndexForNormalQueue = 0;

            foreach (ucDraggableForApps ucDraggableTmp in AppCurrentContext.GetInstance().NormalImageQueue)
            {
                currentZIndexForNormalQueue = currentZIndexForNormalQueue + 100;
                Panel.SetZIndex(ucDraggableTmp, currentZIndexForNormalQueue);

                if (ucDraggableTmp.copyControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.copyControl, currentZIndexForNormalQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, currentZIndexForNormalQueue);
                }

                if (ucDraggableTmp.coordinatesImageControl != null)
                {
                    Panel.SetZIndex(ucDraggableTmp.coordinatesImageControl, Panel.GetZIndex(ucDraggableTmp));

                    //TO ENSURE THIS DISAPPEARS FROM EVERYWHERE IN CASE IT IS REMOVED
                    ucDraggableTmp.coordinatesImageControl.InvalidateVisual();
                    ucDraggableTmp.coordinatesImageControl.UpdateLayout();
                }
            }
        }
        #endregion

        public string FilePathMyImage
        {
            get { return filePathMyImage; }
            set { filePathMyImage = value; }
        }

        public string ImageLocationOrPublicDomain
        {
            get { return imageLocationOrPublicDomain; }
            set { imageLocationOrPublicDomain = value; }
        }

        public bool IsCopyControl
        {
            get
            {
                return isCopyControl;
            }
            set
            {
                isCopyControl = value;
            }
        }

        public int CurrentFilterIndex
        {
            get { return currentFilterIndex; }
            set { currentFilterIndex = value; }
        }

        /// <summary>
        /// Restores image1 from the backup in copyOfImageSource, disposing the current BitmapImage
        /// first. A clone is installed, so the backup stays available for later restores. Nothing
        /// happens when there is no backup.
        /// </summary>
        public void GetInitialImageFromCopy()
        {
            if (copyOfImageSource != null)
            {
                if (image1.Source is BitmapImage)
                    { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                image1.Source = copyOfImageSource.Clone();
            }
        }

        public int SavedOpacity
        {
            get { return savedOpacity; }
            set { savedOpacity = value; }
        }

        /// <summary>
        /// Used after duplication and creation; e.g. a savedOpacity of 75 gives an Opacity of 0.75.
        /// </summary>
        public void ApplySavedOpacity()
        {
            this.Opacity = ((double)savedOpacity) / 100;
        }

        public ImageSource CopyOfImageSource
        {
            get { return copyOfImageSource; }
            set { copyOfImageSource = value; }
        }

        //probably do not need to do anything here
        private void textOptions_Click(object sender, RoutedEventArgs e)
        {
            
        }

        #region Edit Text Properties

        /// <summary>
        /// Public entry point for the edit-text menu action; it passes a null sender and null
        /// arguments.
        /// </summary>
        public void CallTextOptionsEditText()
        {
            textOptionsEditText_Click(null, null);
        }

        /// <summary>
        /// Shows the text box for editing. When a parent window is set, it also opens the
        /// text-properties window bound to the last clicked control. The foreground must be a
        /// SolidColorBrush, because it is cast to one.
        /// </summary>
        private void textOptionsEditText_Click(object sender, RoutedEventArgs e)
        {
            textBox1.Visibility = Visibility.Visible;
            textBox1.Focus();
            if (parentForm != null)
            {
                //Give the text box and the text block their own copy of the current foreground brush
                SolidColorBrush brushTmp = (SolidColorBrush)textBox1.Foreground;
                // AddThisUserControl hands duplicates the very same brush reference. Fresh brushes
                // with the same ARGB values mean this control no longer shares a brush object with
                // any other control.
                textBox1.Foreground = new SolidColorBrush(Color.FromArgb(brushTmp.Color.A, brushTmp.Color.R, brushTmp.Color.G, brushTmp.Color.B));
                textBlock1.Foreground = new SolidColorBrush(Color.FromArgb(brushTmp.Color.A, brushTmp.Color.R, brushTmp.Color.G, brushTmp.Color.B));

                //we maybe should do this in the property window
                CallCommand("EDIT TEXT PROPERTIES", null);

                textBox1.Focus();
            }
        }
        #endregion
    
        /// <summary>
        /// Hides both the edit box and the display block, and hides the properties window if it is
        /// open.
        /// </summary>
        private void textOptionsHideText_Click(object sender, RoutedEventArgs e)
        {
            textBox1.Visibility = Visibility.Hidden;
            textBlock1.Visibility = Visibility.Hidden;
            if (parentForm != null)
            {
                CallCommand("EDIT TEXT PROPERTIES HIDE", null);
            }
        }

        #region KEY_DOWN
        /// <summary>
        /// Right Ctrl with Return, or Escape, ends text editing. The box is hidden, and its text is
        /// copied to the display block and to the twin's block, so the twin shows the same text.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            //Edit text area
            if (((e.Key.Equals(Key.Return)) && (Keyboard.IsKeyDown(Key.RightCtrl))) || ((e.Key.Equals(Key.Escape))))
            {
                if (textBox1 != null)
                {
                    textBox1.Visibility = Visibility.Hidden;

                    textBlock1.Text = textBox1.Text;
                    if (copyControl != null)
                        copyControl.textBlock1.Text = textBlock1.Text;
                    //The text box is used for editing and the text block for displaying the text
                    textBlock1.Visibility = Visibility.Visible;
                }
            }
        }
        #endregion

        public TextBox TextBox1
        {
            get
            {
                return textBox1;
            }
        }

        public TextBlock TextBlock1
        {
            get
            {
                return textBlock1;
            }
        }

        #region From Online Browser
        public bool IsFromOnlineBrowser
        {
            get
            {
                return _isFromOnlineBrowser;
            }
            set
            {
                _isFromOnlineBrowser = value;
            }
        }
        #endregion

        #region Edit Text Boxes -
        #region Event Handlers
        private void textBox1_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
        /// <summary>
        /// Clicking the edit box selects this control and opens or refreshes the text-properties
        /// window for it. It then runs the image click handler with null event data, so the control
        /// is reordered and raised as if its image had been clicked.
        /// </summary>
        private void textBox1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            AppCurrentContext.GetInstance().LastUcClicked = this;
            if (parentForm != null)
            {
                CallCommand("SELECT", this);
                CallCommand("EDIT TEXT PROPERTIES", null);
            }
            this.image1_MouseDown(null, null);
        }

        /// <summary>
        /// Like the edit box handler, but it only refreshes the properties window when that window
        /// is already visible, instead of opening it.
        /// </summary>
        private void textBlock1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            AppCurrentContext.GetInstance().LastUcClicked = this;
            if (parentForm != null)
            {
                CallCommand("SELECT", this);
                CallCommand("EDIT TEXT PROPERTIES UPDATE IF VISIBLE", null);
            }
            this.image1_MouseDown(null, null);
        }
        #endregion
        #endregion

        public string OnlineBrowserImageUri
        {
            get
            {
                return onlineBrowserImageUri;
            }
            set
            {
                onlineBrowserImageUri = value;
            }
        }

        private void saveThisImageToASpecificFolder_Click(object sender, RoutedEventArgs e)
        {
            CallCommand("SAVE_THIS_IMAGE_TO_SPECIFIED_FOLDER", this);
        }

        private void saveThisImageClipboard_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CallCommand("SAVE_IMAGE_TO_CLIPBOARD", this);
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Only the border thickness changes: 1 pixel when shown, 0 when hidden. The flag is kept
        /// for the toggle menu item and for copying to duplicates.
        /// </summary>
        public void ShowHideBorderForImage(bool showHide)
        {
            _isImageBorderVisible = showHide;
            if (showHide == true)
            {
                borderForImage.BorderThickness = new Thickness(1);
            }
            else
            {
                //Let it leave at 0
                borderForImage.BorderThickness = new Thickness(0);
            }
        }

        private void showHideBorderAroundImage_Click(object sender, RoutedEventArgs e)
        {
            ShowHideBorderForImage(!_isImageBorderVisible);
        }

        public bool IsImageBorderVisible
        {
            get
            {
                return _isImageBorderVisible;
            }
            set
            {
                _isImageBorderVisible = value;
            }
        }

        public System.Windows.Controls.Image CoordinatesImageControl
        {
            get
            {
                return coordinatesImageControl;
            }
            set {
                coordinatesImageControl = value;
            }
        }

        /// <summary>
        /// Replaces the image with a 100 x 100 transparent bitmap and turns the border on, leaving
        /// the border as the only visible part of the image area.
        /// </summary>
        private void makeThisImageTransparent_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (image1.Source is BitmapImage)
                    { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }
                
                image1.Source = bitmapOps.CreateTransparentImage(100, 100);
                ShowHideBorderForImage(true);
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR, AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_DETAILS, ex.Message + AppDefs.NEWLINE + ex.Source, AppDefs.ERROR_GUI_COULD_NOT_SET_IMAGE_BACKGROUND_TO_TRANSPARENT_COLOR_TEXT);
                error.HandleError(true, false);
            }
        }

        private void setupSoundsForThisImage_Click(object sender, RoutedEventArgs e)
        {
        }

        public string SoundPathMouseDown
        {
            get { return soundPathMouseDown; }
            set { soundPathMouseDown = value; }
        }

        public string SoundPathMouseResize
        {
            get { return soundPathMouseResize; }
            set { soundPathMouseResize = value; }
        }

        #region Mouse Over
        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void image1_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Opens a modal color dialog. When a color is chosen, the image becomes a 100 x 100 bitmap
        /// of that color, and the border is turned on when the color is partly transparent (alpha
        /// below 255). Cancelling leaves the image alone.
        /// </summary>
        private void makeThisImageSpecifiedColor_Click(object sender, RoutedEventArgs e)
        {
            ColorSelectDialog colorSelectDialog = new ColorSelectDialog("Color Select");
            colorSelectDialog.ShowDialog();

            if (colorSelectDialog.IsColorSelected)
            {
                if (image1.Source is BitmapImage)
                    { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                image1.Source = bitmapOps.CreateImageWithThisColor(100, 100, colorSelectDialog.SelectedColor);

                if (colorSelectDialog.SelectedColor.A < 255)
                {
                    ShowHideBorderForImage(true);
                }
            }
        }        

        /// <summary>
        /// Converts the image to a System.Drawing bitmap and runs the ARGB array operation with 1
        /// for this direction; the vertical and combined handlers below pass 2 and 3. The previous
        /// BitmapImage is disposed before replacement, and the working bitmap after conversion.
        /// </summary>
        private void quickFilterRotateHorizontally_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.image1.Source != null)
                {
                    System.Drawing.Bitmap bitmapToRotateHorizontally = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmapToRotateHorizontally = AppBitmapOperations.GetBitmapInARGBArray(bitmapToRotateHorizontally, 1);
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmapToRotateHorizontally);
                    bitmapToRotateHorizontally.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterRotateVertically_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.image1.Source != null)
                {
                    System.Drawing.Bitmap bitmapToRotateVertically = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmapToRotateVertically = AppBitmapOperations.GetBitmapInARGBArray(bitmapToRotateVertically, 2);
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmapToRotateVertically);
                    bitmapToRotateVertically.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterRotateHorizontallyAndVertically_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.image1.Source != null)
                {
                    System.Drawing.Bitmap bitmapToRotateHorizontallyAndVertically = bitmapOps.GetBitmapFromImageSource(this.image1.Source);
                    bitmapToRotateHorizontallyAndVertically = AppBitmapOperations.GetBitmapInARGBArray(bitmapToRotateHorizontallyAndVertically, 3);
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapOps.GetBitmapImageFromBitmap(bitmapToRotateHorizontallyAndVertically);
                    bitmapToRotateHorizontallyAndVertically.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ROTATE_IMAGE_HORIZONTALLY_AND_VERTICALLY_TEXT);
                error.HandleError(true, false);
            }
        }
        
        /// <summary>
        /// Canvas items that have a parent window get 50 for both parent size fields; palette items
        /// leave them at 0.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if(_isPartOfMenu==false)
            {
                if(parentForm!=null)
                {
                    parentWindowWidth = 50;
                    parentWindowHeight = 50;
                }
            }
        }

        public int RecordedPointsIndex
        {
            get
            {
                return recordedPointsIndex;
            }
            set
            {
                recordedPointsIndex = value;
            }
        }

        public System.Windows.Media.ScaleTransform ScaleTransform
        {
            get
            {
                return scaleTransform;
            }
            set
            {
                scaleTransform = value;
            }
        }

        public double CurrentScale
        {
            get
            {
                return currentScale;
            }
            set
            {
                currentScale = value;
            }
        }

        /// <summary>
        /// Each toggle flips one permission. enableAllProperties and disableAllProperties set all
        /// four at once, and double-click duplication keeps its own separate flag.
        /// </summary>
        private void enableDisableDragging_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = !canBeDragged;
        }

        private void enableDisableResizing_Click(object sender, RoutedEventArgs e)
        {
            canBeResized = !canBeResized;
        }

        private void enableDisableRotating_Click(object sender, RoutedEventArgs e)
        {
            canBeRotated = !canBeRotated;
        }

        public bool CanBeDragged
        {
            get
            {                
                return canBeDragged;
            }
            set
            {
                canBeDragged = value;
            }
        }

        public bool CanBeResized
        {
            get
            {
                return canBeResized;
            }
            set
            {
                canBeResized = value;
            }
        }

        public bool CanBeRotated
        {
            get
            {
                return canBeRotated;
            }
            set
            {
                canBeRotated = value;
            }
        }

        private void enableDisableDelete_Click(object sender, RoutedEventArgs e)
        {
            canBeDeletedFromKey = !canBeDeletedFromKey;
        }

        public bool CanBeDeletedFromKey
        {
            get
            {
                return canBeDeletedFromKey;
            }
            set
            {
                canBeDeletedFromKey = value;
            }
        }

        private void enableAllProperties_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = true;
            canBeResized = true;
            canBeRotated = true;
            canBeDeletedFromKey = true;
        }

        private void disableAllProperties_Click(object sender, RoutedEventArgs e)
        {
            canBeDragged = false;
            canBeResized = false;
            canBeRotated = false;
            canBeDeletedFromKey = false;
        }

        /// <summary>
        /// Sets the movement index to 0, the first recorded entry, rather than back to its starting
        /// value of -1.
        /// </summary>
        private void resetMovementPointer_Click(object sender, RoutedEventArgs e)
        {
            recordedPointsIndex = 0;
        }

        /// <summary>
        /// A non-empty value becomes image1's tooltip, and an empty string removes the tooltip.
        /// </summary>
        public string ImageTooltipText
        {
            get
            {
                return imageTooltipText;
            }
            set
            {
                imageTooltipText = value;

                if (!(imageTooltipText.Equals(string.Empty)))
                {
                    image1.ToolTip = imageTooltipText;
                }
                else
                {
                    image1.ToolTip = null;
                }
            }
        }

        public string Description1Text
        {
            get
            {
                return description1Text;
            }
            set
            {
                description1Text = value;
            }
        }

        public string Description2Text
        {
            get
            {
                return description2Text;
            }
            set
            {
                description2Text = value;
            }
        }

        private void saveImageAsItIsToASpecificFolder_Click(object sender, RoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// When image1 holds a BitmapImage, reads its decoded pixel width and caches it. For any
        /// other source, it returns the last cached or assigned value, which starts at 0.
        /// </summary>
        public double ContainedImageWidth
        {
            get
            {
                if (image1.Source is BitmapImage)
                    containedImageWidth = (image1.Source as BitmapImage).PixelWidth;

                return containedImageWidth;
            }
            set
            {
                containedImageWidth = value;
            }
        }

        public double ContainedImageHeight
        {
            get
            {
                if (image1.Source is BitmapImage)
                    containedImageHeight = (image1.Source as BitmapImage).PixelHeight;

                return containedImageHeight;
            }
            set
            {
                containedImageHeight = value;
            }
        }

        // WORKS ON DOUBLE CLICK
        private void UserControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Shift-clicks rotate the control, so a double click with either Shift key held
            // requests no duplicate. The duplicate itself is made on the following mouse-up.
            if ((!Keyboard.IsKeyDown(Key.LeftShift)) && (!Keyboard.IsKeyDown(Key.RightShift)))
            {
                markDuplicateRequest = true;
            }

            //When a web location is set, open it instead of duplicating
            if (openThisURLInABrowser != null)
            {
                if (!openThisURLInABrowser.Equals(string.Empty))
                { 
                    // Clearing the request here means the following mouse-up makes no duplicate.
                    markDuplicateRequest = false; 
                    OpenWebPage(openThisURLInABrowser);
                }
            }
        }

        
        public List<System.Windows.Size> RecordedSizePoints
        {
            get
            {
                return recordedSizePoints;
            }
            set
            {
                recordedSizePoints = value;
            }
        }
        public List<double> RecordedAnglePoints
        {
            get
            {
                return recordedAnglePoints;
            }
            set
            {
                recordedAnglePoints = value;
            }
        }

        /// <summary>
        /// Renders this control into a bitmap and puts a 200 x 200 control holding it in the middle
        /// of the canvas. The temporary control built here only serves as a template:
        /// AddThisUserControlInMiddleOfScreen clones its image and flags into the control that is
        /// actually added, and empty paths leave the cloned image in place.
        /// </summary>
        private void tpcNewImageFromVisual_Click(object sender, RoutedEventArgs e)
        {
            try
            {                
                if (parentForm != null)
                {
                    BitmapImage bitmapTmp = bitmapOps.GetBitmapImageFromBitmapSource(bitmapOps.GetBitmapSourceBitmapFromVisual(this));

                    ucDraggableForApps newObj = new ucDraggableForApps(this.canvasFromForm_WhereToAddThis);
                    newObj.IsFiltered = true;
                    newObj.image1.Source = bitmapTmp;

                    AddThisUserControlInMiddleOfScreen(newObj, canvasFromForm_WhereToAddThis, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 200, 200);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL, AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_GET_EXACT_IMAGE_FROM_VISUAL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Creates a control and copies the template's state into it: image clone, opacity, flags,
        /// angle, stored values, path shape, tooltip, descriptions, scale, border, text and fonts.
        /// When isCalledForCreatingCopyControl is true, the result is a twin: no image, angle 0, no
        /// queue and no image paths. It is then sized, placed, given an optional z-index, added to
        /// canvasWhereToAdd and focused.
        /// </summary>
        public ucDraggableForApps AddThisUserControl(ucDraggableForApps ucDraggableToAdd, System.Windows.Controls.Canvas canvasWhereToAdd, bool isBackground, string soundPath, string soundPathMouseEnter, string soundPathMouseLeave, string soundPathResources, string soundPathMouseEnterResources, string soundPathMouseLeaveResources, string imagePath, string imagePathResources, double ucWidth, double ucHeight, double ucTop, double ucLeft, System.Nullable<int> ucZIndex, bool isCalledForCreatingCopyControl)
        {
            ucDraggableForApps ucDraggableAdded = new ucDraggableForApps(canvasFromForm_WhereToAddThis);            

            if (ucDraggableToAdd != null)
            {
                if (isCalledForCreatingCopyControl == false)
                {
                    if (ucDraggableToAdd.image1.Source != null)
                        ucDraggableAdded.image1.Source = ucDraggableToAdd.image1.Source.Clone();
                }

                ucDraggableAdded.SavedOpacity = ucDraggableToAdd.SavedOpacity;
                ucDraggableAdded.ApplySavedOpacity();
                ucDraggableAdded.IsFiltered = ucDraggableToAdd.IsFiltered;
                if (isCalledForCreatingCopyControl != true)
                {
                    // A twin keeps angle 0, so its transform stays unrotated even though its owner
                    // later stores an angle in it.
                    ucDraggableAdded.Angle = ucDraggableToAdd.Angle;
                }
                else { ucDraggableAdded.Angle = 0; }
                ucDraggableAdded.ObjectToStoreValue = ucDraggableToAdd.ObjectToStoreValue;
                ucDraggableAdded.ObjectToStoreSecondValue = ucDraggableToAdd.ObjectToStoreSecondValue;
                ucDraggableAdded.ObjectToStoreThirdValue = ucDraggableToAdd.ObjectToStoreThirdValue;
                ucDraggableAdded.ObjectToStoreFourthValue = ucDraggableToAdd.ObjectToStoreFourthValue;
                ucDraggableAdded.ObjectToStoreFifthValue = ucDraggableToAdd.ObjectToStoreFifthValue;
                ucDraggableAdded.ObjectToStoreSixthValue = ucDraggableToAdd.ObjectToStoreSixthValue;
                ucDraggableAdded.ObjectToStoreSeventhValue = ucDraggableToAdd.ObjectToStoreSeventhValue;
                ucDraggableAdded.ObjectToStoreEighthValue = ucDraggableToAdd.ObjectToStoreEighthValue;
                ucDraggableAdded.ObjectToStoreNinethValue = ucDraggableToAdd.ObjectToStoreNinethValue;
                ucDraggableAdded.openThisURLInABrowser = ucDraggableToAdd.openThisURLInABrowser;
                ucDraggableAdded.image1.Visibility = ucDraggableToAdd.image1.Visibility;
                // The path shape is copied only when the template has geometry. The geometry is
                // cloned, while the fill brush is shared.
                if (ucDraggableToAdd.ucDraggablePath.Data != null)
                {
                    ucDraggableAdded.ucDraggablePath.Visibility = ucDraggableToAdd.ucDraggablePath.Visibility;
                    ucDraggableAdded.ucDraggablePath.Fill = ucDraggableToAdd.ucDraggablePath.Fill;
                    ucDraggableAdded.ucDraggablePath.Data = ucDraggableToAdd.ucDraggablePath.Data.Clone();
                }
                // Copying the main window reference also sets the new control's parentForm through
                // the property setter.
                ucDraggableAdded.ReferenceToMainWindow = ucDraggableToAdd.ReferenceToMainWindow;
                ucDraggableAdded.isDroppedImageOnCanvas = ucDraggableToAdd.isDroppedImageOnCanvas;
                ucDraggableAdded.RecordedPointsIndex = ucDraggableToAdd.RecordedPointsIndex;
                ucDraggableAdded.CanBeResized = ucDraggableToAdd.CanBeResized;
                ucDraggableAdded.CanBeDragged = ucDraggableToAdd.CanBeDragged;
                ucDraggableAdded.CanBeRotated = ucDraggableToAdd.CanBeRotated;
                ucDraggableAdded.CanBeDeletedFromKey = ucDraggableToAdd.CanBeDeletedFromKey;
                ucDraggableAdded.ImageTooltipText = ucDraggableToAdd.ImageTooltipText;
                if (!(ucDraggableAdded.ImageTooltipText.Equals(string.Empty)))
                {
                    ucDraggableAdded.image1.ToolTip = ucDraggableAdded.ImageTooltipText;
                }
                else
                {
                    ucDraggableAdded.image1.ToolTip = null;
                }
                ucDraggableAdded.Description1Text = ucDraggableToAdd.Description1Text;
                ucDraggableAdded.Description2Text = ucDraggableToAdd.Description2Text;
                ucDraggableAdded.CurrentScale = ucDraggableToAdd.CurrentScale;
                // For a scale other than 1.0, the template's transform is first brought in line
                // with its CurrentScale through the no-op command, and then both axes are copied;
                // e.g. a template at 1.3 gives the new control ScaleX and ScaleY of 1.3.
                if (ucDraggableAdded.CurrentScale != 1.0)
                {
                    ucDraggableToAdd.UpdateScaleOfThisUcDraggable("");
                    ucDraggableAdded.ScaleTransform.ScaleX = ucDraggableToAdd.ScaleTransform.ScaleX;
                    ucDraggableAdded.ScaleTransform.ScaleY = ucDraggableToAdd.ScaleTransform.ScaleY;
                }
                ucDraggableAdded.IsImageBorderVisible = ucDraggableToAdd.IsImageBorderVisible;
                ucDraggableAdded.ShowHideBorderForImage(ucDraggableAdded.IsImageBorderVisible);
                ucDraggableAdded.textBox1.Text = ucDraggableToAdd.textBox1.Text;
                // The display block takes its text and fonts from the template's edit box, not
                // from the template's block.
                ucDraggableAdded.textBlock1.Text = ucDraggableToAdd.textBox1.Text;
                ucDraggableAdded.textBox1.FontFamily = ucDraggableToAdd.textBox1.FontFamily;
                ucDraggableAdded.textBlock1.FontFamily = ucDraggableToAdd.textBox1.FontFamily;

                // The display block is made visible only when there is text to show.
                if (!ucDraggableAdded.textBox1.Text.Equals(string.Empty))
                {
                    ucDraggableAdded.textBlock1.Visibility = Visibility.Visible;
                }

                ucDraggableAdded.textBox1.FontStretch = ucDraggableToAdd.textBox1.FontStretch;
                ucDraggableAdded.textBlock1.FontStretch = ucDraggableToAdd.textBox1.FontStretch;
                ucDraggableAdded.textBox1.FontStyle = ucDraggableToAdd.textBox1.FontStyle;
                ucDraggableAdded.textBlock1.FontStyle = ucDraggableToAdd.textBox1.FontStyle;
                ucDraggableAdded.textBox1.FontWeight = ucDraggableToAdd.textBox1.FontWeight;
                ucDraggableAdded.textBlock1.FontWeight = ucDraggableToAdd.textBox1.FontWeight;
                ucDraggableAdded.textBox1.FontSize = ucDraggableToAdd.textBox1.FontSize;
                ucDraggableAdded.textBlock1.FontSize = ucDraggableToAdd.textBox1.FontSize;
                ucDraggableAdded.textBox1.Foreground = ucDraggableToAdd.textBox1.Foreground;
                ucDraggableAdded.textBlock1.Foreground = ucDraggableToAdd.textBox1.Foreground;
                ucDraggableAdded.textBox1.Background = ucDraggableToAdd.textBox1.Background;
                // The background must be a SolidColorBrush for the cast. The block gets it only
                // when it is partly transparent: an alpha of 128 is copied, an opaque background
                // is not.
                if (ucDraggableToAdd.textBox1.Background != null)
                {
                    if (((SolidColorBrush)(ucDraggableToAdd.textBox1.Background)).Color.A < 255)
                    {
                        ucDraggableAdded.textBlock1.Background = ucDraggableToAdd.textBox1.Background;
                    }
                }
                // SoundPath and the three resource sound paths come from the arguments, while the
                // enter, leave, down and resize paths come from the template.
                ucDraggableAdded.SoundPath = soundPath;
                ucDraggableAdded.SoundPathMouseEnter = ucDraggableToAdd.SoundPathMouseEnter;
                ucDraggableAdded.SoundPathMouseLeave = ucDraggableToAdd.SoundPathMouseLeave;
                ucDraggableAdded.SoundPathMouseDown = ucDraggableToAdd.SoundPathMouseDown;
                ucDraggableAdded.SoundPathMouseResize = ucDraggableToAdd.SoundPathMouseResize;
                ucDraggableAdded.SoundPathResources = soundPathResources;
                ucDraggableAdded.SoundPathMouseEnterResources = soundPathMouseEnterResources;
                ucDraggableAdded.SoundPathMouseLeaveResources = soundPathMouseLeaveResources;
            }

            ucDraggableAdded.IsBackground = isBackground;
            // Only real controls join a queue. Twins stay out, so the z-index rebuild and DELETE
            // handle them through their owners.
            if (!isCalledForCreatingCopyControl)
            {
                if (isBackground)
                {
                    AppCurrentContext.GetInstance().BackgroundQueue.Add(ucDraggableAdded);
                }
                else
                {
                    AppCurrentContext.GetInstance().NormalImageQueue.Add(ucDraggableAdded);
                }
            }

            // Setting the paths reloads the image from them unless IsFiltered, copied above, is
            // true. This order lets a filtered clone keep its cloned image.
            if (isCalledForCreatingCopyControl == false)
            {
                ucDraggableAdded.ImagePath = imagePath;
                ucDraggableAdded.ImagePathResources = imagePathResources;
            }            
            ucDraggableAdded.Width = ucWidth;
            ucDraggableAdded.Height = ucHeight;
            Canvas.SetTop(ucDraggableAdded, ucTop);
            Canvas.SetLeft(ucDraggableAdded, ucLeft);

            //set zindex
            if (ucZIndex.HasValue)
            {
                Panel.SetZIndex(ucDraggableAdded, ucZIndex.Value);
            }

            canvasWhereToAdd.Children.Add(ucDraggableAdded);
            ucDraggableAdded.Focus();
            ucDraggableAdded.BringIntoView();
            ucDraggableAdded.UpdateDependencies();
            
            return ucDraggableAdded;
        }

        /// <summary>
        /// Centres the new control horizontally on this control's parent canvas and places it 150
        /// pixels above the vertical centre. On an 800 x 600 canvas, a 100 x 100 control lands at
        /// left 350 and top 100. Any failure, including a parent that is not a Canvas, is swallowed
        /// and null is returned.
        /// </summary>
        public ucDraggableForApps AddThisUserControlInMiddleOfScreen(ucDraggableForApps draggableControlToAdd, System.Windows.Controls.Canvas canvasWhereToAdd, bool isBackground, string soundPath, string soundPathMouseEnter, string soundPathMouseLeave, string soundPathResources, string soundPathMouseEnterResources, string soundPathMouseLeaveResources, string imagePath, string imagePathResources, int ucWidth, int ucHeight)
        {
            ucDraggableForApps ret = null;

            try
            {
                //Duplicate it
                ret = AddThisUserControl(draggableControlToAdd, canvasWhereToAdd, isBackground, soundPath, soundPathMouseEnter, soundPathMouseLeave, soundPathResources, soundPathMouseEnterResources, soundPathMouseLeaveResources, imagePath, imagePathResources, ucWidth, ucHeight, ((System.Windows.Controls.Canvas)this.Parent).ActualHeight / 2 - ucHeight / 2 - 150, ((System.Windows.Controls.Canvas)this.Parent).ActualWidth / 2 - ucWidth / 2, null ,false);
            }
            catch { }

            return ret;
        }

        public System.Windows.Controls.Canvas CanvasFromForm_WhereToAddThis
        {
            get { return canvasFromForm_WhereToAddThis ; }
            set { canvasFromForm_WhereToAddThis = value; }
        }

        public bool CanBeDuplicatedWhenDoubleClicked
        {
            get
            {
                return canBeDuplicatedWhenDoubleClicked;
            }
            set
            {
                canBeDuplicatedWhenDoubleClicked = value;
            }
        }

        /// <summary>
        /// Dispatches a command name, compared after upper-casing, to one of the actions below;
        /// unknown names do nothing. Any exception is reported through AppError with the command
        /// name appended.
        /// </summary>
        public void CallCommand(string command, Object obj)
        {
            try
            {
                if (command.ToUpper().Equals("DELETE"))
                {
                    if (obj is ucDraggableForApps)
                    {
                        // The deleted event is raised before anything is removed, so subscribers
                        // can still find the control on the canvas and in the queues. The event's
                        // sender is this control.
                        ucDraggableForApps ucToDelete = (ucDraggableForApps)obj;
                        if (ucToDelete.IsPartOfMenu == false)
                        {
                            //Call delegate to update image for the QUEUES in the main view
                            OnControlDeleted();

                            //Remove its associated controls first
                            if (ucToDelete.CoordinatesImageControl != null)
                                canvasFromForm_WhereToAddThis.Children.Remove(ucToDelete.CoordinatesImageControl);                            

                            // The twin and its own label are removed together with the control, so
                            // no hidden twin is left on the canvas.
                            if (ucToDelete.CopyControl != null)
                            {
                                // The copy's own coordinates label sits on the canvas too
                                if (ucToDelete.CopyControl.CoordinatesImageControl != null)
                                    canvasFromForm_WhereToAddThis.Children.Remove(ucToDelete.CopyControl.CoordinatesImageControl);
						        canvasFromForm_WhereToAddThis.Children.Remove(ucToDelete.CopyControl);
                            }
                                                        
                            //Delete given element
                            canvasFromForm_WhereToAddThis.Children.Remove(ucToDelete);
                            
                            //Delete From Queues                            
                            if (AppCurrentContext.GetInstance().BackgroundQueue.Contains(ucToDelete))
                            {
                                AppCurrentContext.GetInstance().BackgroundQueue.Remove(ucToDelete);
                            }

                            if (AppCurrentContext.GetInstance().NormalImageQueue.Contains(ucToDelete))
                            {
                                AppCurrentContext.GetInstance().NormalImageQueue.Remove(ucToDelete);
                            }

                            //Dispose of resources
                            if (ucToDelete.image1.Source != null && ucToDelete.image1.Source is BitmapImage)
                            {
                                // The shown image here and the backup just below are disposed
                                // through bitmapOps only when they are BitmapImages; other image
                                // types are left as they are.
                                bitmapOps.DisposeBitmapImage((BitmapImage)ucToDelete.image1.Source);
                            }

                            //Dispose of resources for its associated control
                            if (ucToDelete.CopyOfImageSource != null && ucToDelete.CopyOfImageSource is BitmapImage)
                            {
                                bitmapOps.DisposeBitmapImage((BitmapImage)ucToDelete.CopyOfImageSource);
                            }
                        }
                    }
                }
                else if (command.ToUpper().Equals("SAVE_THIS_IMAGE_TO_SPECIFIED_FOLDER"))
                {
                    if (obj is ucDraggableForApps)
                    {
                        ucDraggableForApps ucDraggableToSave = (ucDraggableForApps)obj;
                        // Saving and the confirmation message happen only when the returned file
                        // name is not empty.
                        string saveTo = winFormsOps.BrowserForFileNameToSave(string.Empty, "Save file as PNG - Specify file name", "PNG file (*.PNG)|*.PNG");
                        if (!saveTo.Equals(string.Empty))
                        {
                            bitmapOps.SaveImageToPathContainingFileName(ucDraggableToSave, saveTo, true);
                            //Informative message
                            error = new AppError(AppDefs.ERROR_GUI_IMAGE_SAVED, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_IMAGE_SAVED_DETAILS, AppDefs.ERROR_GUI_IMAGE_SAVED_DETAILS, AppDefs.ERROR_GUI_IMAGE_SAVED_TEXT);
                            error.HandleError(true, false);
                        }
                    }
                }
                else if (command.ToUpper().Equals("SAVE_IMAGE_TO_CLIPBOARD"))
                {
                    if (obj != null)
                    {
                        if (obj is ucDraggableForApps)
                        {
                            ucDraggableForApps ucDraggableTmp = (ucDraggableForApps)obj;
                            // The bitmap placed on the clipboard is the one returned by
                            // AddPleaseRegisterToBitmap, not the raw image. Both bitmaps are
                            // disposed once SetImage returns.
                            System.Drawing.Bitmap bitmapTmp = bitmapOps.GetBitmapFromImageSource(ucDraggableTmp.image1.Source);
                            System.Drawing.Bitmap bitmapToSet = bitmapOps.AddPleaseRegisterToBitmap(bitmapTmp);
                            System.Windows.Forms.Clipboard.SetImage(bitmapToSet);
                            bitmapTmp.Dispose();
                            bitmapToSet.Dispose();
                        }
                    }
                }
                else if (command.ToUpper().Equals("SELECT"))
                {
                    AppCurrentContext.GetInstance().LastUcClicked = this;
                }
                else if (command.ToUpper().Equals("FILTERS WINDOW"))
                {
                    //Instantiate the window
                    if (imagePreviewWindow == null)
                    {
                        // The filter window is created once at 679 x 650. Later calls rebuild it
                        // when its HwndSource was disposed by closing, and otherwise toggle it
                        // between hidden and visible, so two calls in a row on an open window hide
                        // it and then show it.
                        imagePreviewWindow = new ImagePreview(referenceToMainWindow);
                        imagePreviewWindow.Width = 679;
                        imagePreviewWindow.Height = 650;
                        imagePreviewWindow.Owner = (Window)referenceToMainWindow;
                        if (overridenParentFormInSpecialCases != null)
                        {
                            imagePreviewWindow.Owner = overridenParentFormInSpecialCases;
                        }
                        imagePreviewWindow.Show();
                        initialHhwndSource = PresentationSource.FromVisual(imagePreviewWindow) as HwndSource;
                    }
                    //A disposed window is detected through the handle that was stored when it was shown
                    else if ((initialHhwndSource != null) && (initialHhwndSource.IsDisposed == true))
                    {
                        imagePreviewWindow = new ImagePreview(referenceToMainWindow);
                        imagePreviewWindow.Owner = (Window)referenceToMainWindow;
                        if (overridenParentFormInSpecialCases != null)
                        {
                            imagePreviewWindow.Owner = overridenParentFormInSpecialCases;
                        }
                        imagePreviewWindow.Show();
                        initialHhwndSource = PresentationSource.FromVisual(imagePreviewWindow) as HwndSource;
                    }
                    else if ((imagePreviewWindow.Visibility == System.Windows.Visibility.Hidden))
                    {
                        imagePreviewWindow.WindowState = WindowState.Normal;
                        imagePreviewWindow.Visibility = Visibility.Visible;  
                    }
                    else if(imagePreviewWindow.Visibility == Visibility.Visible)
                    {
                        imagePreviewWindow.Visibility = Visibility.Hidden;
                    }
                    
                    //We MUST verify if the current handle is not null and that is not disposed!, otherwise exceptions!
                    HwndSource hhwndSourceInMainWindow = PresentationSource.FromVisual(lastUcClicked) as HwndSource;
                    if (lastUcClicked != null && hhwndSourceInMainWindow.IsDisposed == false)
                    {
                        if ((lastUcClicked.image1.Source != null) && (imagePreviewWindow.Visibility == Visibility.Visible))
                        {
                            imagePreviewWindow.SetOriginalImageTo(lastUcClicked, lastUcClicked.image1.Source, lastUcClicked.Angle);
                        }
                    }
                }
                else if (command.ToUpper().Equals("EDIT TEXT PROPERTIES"))
                {
                    //If it has not been created create it and open it
                    //when we close the window, we hide it, so that it can be shown again
                    if (editTextProperties == null)
                    {
                        // The text-properties window is created once and reused: it is rebuilt if
                        // closed and shown if hidden. Unlike the filter window, a visible one
                        // stays visible.
                        editTextProperties = new EditTextProperties(parentForm);
                        editTextProperties.Owner = parentForm;
                        if(overridenParentFormInSpecialCases != null)
                        {
                            editTextProperties.Owner = overridenParentFormInSpecialCases;
                        }
                        editTextProperties.Show();
                        editTextPropertiesHhwndSource = PresentationSource.FromVisual(editTextProperties) as HwndSource;
                    }
                    else if((editTextPropertiesHhwndSource != null) && (editTextPropertiesHhwndSource.IsDisposed == true))
                    {
                        editTextProperties = new EditTextProperties(parentForm);
                        editTextProperties.Owner = parentForm;
                        if (overridenParentFormInSpecialCases != null)
                        {
                            editTextProperties.Owner = overridenParentFormInSpecialCases;
                        }
                        editTextProperties.Show();
                        editTextPropertiesHhwndSource = PresentationSource.FromVisual(editTextProperties) as HwndSource;
                    }
                    else if( editTextProperties.Visibility == Visibility.Hidden )
                    {
                        editTextProperties.WindowState = WindowState.Normal;
                        editTextProperties.Visibility = Visibility.Visible;                        
                    }

                    //The last clicked control may already be disposed, check it
                    //without throwing an exception
                    if (AppCurrentContext.GetInstance().LastUcClicked != null)
                    {
                        // Binding happens only while the last clicked control still has an
                        // undisposed presentation source. The edit window then edits that
                        // control's box and block directly.
                        HwndSource hhwndSourceInMainWindowToo = PresentationSource.FromVisual(AppCurrentContext.GetInstance().LastUcClicked) as HwndSource;
                        if (AppCurrentContext.GetInstance().LastUcClicked != null && hhwndSourceInMainWindowToo != null && hhwndSourceInMainWindowToo.IsDisposed == false)
                        {
                            editTextProperties.SelectedTextBox = AppCurrentContext.GetInstance().LastUcClicked.TextBox1;
                            editTextProperties.SelectedTextBlock = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1;

                            //Update the properties of the edit bar with the ones of the last text clicked
                            //WITH OUT GOING INTO A LOOP
                            ChangeEditTextWindowPropertiesWithoutReflectingBack();
                        }
                    }
                }
                else if (command.ToUpper().Equals("EDIT TEXT PROPERTIES UPDATE IF VISIBLE"))
                {
                    //Only update the edit text window when it is visible
                    if ((editTextProperties != null) && (editTextPropertiesHhwndSource != null) && (editTextPropertiesHhwndSource.IsDisposed == false) && (editTextProperties.Visibility == Visibility.Visible) && (AppCurrentContext.GetInstance().LastUcClicked != null))
                    {                        
                        // This command rebinds only an existing, open and visible window, so
                        // clicking text does not pop the window up.
                        editTextProperties.SelectedTextBox = AppCurrentContext.GetInstance().LastUcClicked.TextBox1;
                        editTextProperties.SelectedTextBlock = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1;

                        //Update the properties of the edit bar with the ones of the last text clicked
                            //WITH OUT GOING INTO A LOOP
                            ChangeEditTextWindowPropertiesWithoutReflectingBack();
                    }
                }
                else if (command.ToUpper().Equals("EDIT TEXT PROPERTIES HIDE"))
                {
                    //Hide the edit text window when it exists and has not been closed
                    if ((editTextProperties != null) && (editTextPropertiesHhwndSource != null) && (editTextPropertiesHhwndSource.IsDisposed == false))
                    {
                        // Hiding keeps the window object, so the next EDIT TEXT PROPERTIES shows
                        // it again without rebuilding it.
                        editTextProperties.Visibility = Visibility.Hidden;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_DETAILS + ": " + command, ex.Message + AppDefs.NEWLINE + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_TEXT + ": " + command);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Loads the last clicked control's font family, stretch, style, weight, size and colors
        /// into the edit window with its selection events muted, so the combo changes are not
        /// written back to the text. The finally block turns the events back on even when a cast or
        /// lookup fails, and failures are otherwise ignored.
        /// </summary>
        public void ChangeEditTextWindowPropertiesWithoutReflectingBack()
        {
            try
            {
                //this needs to change without calling the Selections events
                editTextProperties.SelectionChangedEventResponsive = false;

                editTextProperties.cmbFontFamily.SelectedItem = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontFamily;
                editTextProperties.cmbFontStretch.SelectedItem = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontStretch;
                editTextProperties.cmbFontStyle.SelectedItem = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontStyle;
                editTextProperties.cmbFontWeight.SelectedItem = AppCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontWeight;
                // The combo receives the size as an int, e.g. 16.0 becomes 16, and a fractional
                // size such as 12.5 is truncated to 12.
                editTextProperties.cmbFontSize.SelectedItem = (int)(AppCurrentContext.GetInstance().LastUcClicked.TextBlock1.FontSize);
                editTextProperties.ForegroundColorPicker.SelectedColor = bitmapOps.GetMediaColorFromSolidBrush((SolidColorBrush)AppCurrentContext.GetInstance().LastUcClicked.TextBox1.Foreground);

                editTextProperties.BackgroundColorPicker.SelectedColor = bitmapOps.GetMediaColorFromSolidBrush((SolidColorBrush)AppCurrentContext.GetInstance().LastUcClicked.TextBox1.Background);
            }
            catch { }
            finally
            {
                //Change it back So that it when the user changes the properties in it, the events visual effects are reflected in this window                
                editTextProperties.SelectionChangedEventResponsive = true;
            }
        }

        public bool IsDroppedImageOnCanvas
        {
            get
            {
                return isDroppedImageOnCanvas;
            }
            set
            {
                isDroppedImageOnCanvas = value;
            }
        }

        #region Object To Store Values
        public Object ObjectToStoreValue
        {
            get
            {
                return objectToStoreValue;
            }
            set
            {
                objectToStoreValue = value;
            }
        }

        public Object ObjectToStoreSecondValue
        {
            get
            {
                return objectToStoreSecondValue;
            }
            set
            {
                objectToStoreSecondValue = value;
            }
        }

        public Object ObjectToStoreThirdValue
        {
            get
            {
                return objectToStoreThirdValue;
            }
            set
            {
                objectToStoreThirdValue = value;
            }
        }

        public Object ObjectToStoreFourthValue
        {
            get
            {
                return objectToStoreFourthValue;
            }
            set
            {
                objectToStoreFourthValue = value;
            }
        }
        public Object ObjectToStoreEighthValue
        {
            get
            {
                return objectToStoreEighthValue;
            }
            set
            {
                objectToStoreEighthValue = value;
            }
        }

        public Object ObjectToStoreNinethValue
        {
            get
            {
                return objectToStoreNinethValue;
            }
            set
            {
                objectToStoreNinethValue = value;
            }
        }


        public System.Windows.Controls.Image Image1
        {
            get
            {
                return image1;
            }
        }

        /// <summary>
        /// Each quick filter follows the same pattern: it runs one filter on image1, and only when
        /// a bitmap comes back does it dispose the previous BitmapImage and show the result. A null
        /// result leaves the image unchanged.
        /// </summary>
        private void quickFilterSepia_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.Sepia, image1.Source, null);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterBlackOnly_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject AppFilterContainerObjectTmp = new AppFilterContainerObject();
                AppFilterContainerObjectTmp.Property1 = 0; //It begins at this value
                // All color channels are set to the given value: 0 here and 128 in the gray
                // handler below.
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.AllColorChannels, image1.Source, AppFilterContainerObjectTmp);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterGrayOnly_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject AppFilterContainerObjectTmp = new AppFilterContainerObject();
                AppFilterContainerObjectTmp.Property1 = 128; //It begins at this value
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.SET_SPECIFIED_CHANNEL_WITH_SPECIFIED_VALUE.AllColorChannels, image1.Source, AppFilterContainerObjectTmp);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterSobelAndInvertBT709_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The three weights sum to 1 (0.2125 + 0.7154 + 0.0721). The first filter runs
                // with them and its result is inverted, and image1 is replaced only when both
                // steps return a bitmap.
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject AppFilterContainerObjectTmp1 = new AppFilterContainerObject();
                AppFilterContainerObjectTmp1.Property1 = 0.2125; //It begins at this value BT709
                AppFilterContainerObjectTmp1.Property2 = 0.7154; //It begins at this value BT709
                AppFilterContainerObjectTmp1.Property3 = 0.0721; //It begins at this value BT709
                AppFilterContainerObjectTmp1.Property4 = true; //It begins at this value BT709
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GetImageIntoStringComparisonASCII, image1.Source , AppFilterContainerObjectTmp1);
                if (bitmapTmp != null)
                {
                    //Invert the colors of the result of the first filter
                    bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertColors, bitmapTmp, null);
                    if (bitmapTmp != null)
                    {                        
                        if (image1.Source is BitmapImage)
                            { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                        image1.Source = bitmapTmp;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterSobelAndInvertRMY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same two-step filter with weights 0.5, 0.419 and 0.081, which also sum to 1.
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject AppFilterContainerObjectTmp1 = new AppFilterContainerObject();
                AppFilterContainerObjectTmp1.Property1 = 0.500; //It begins at this value RMY
                AppFilterContainerObjectTmp1.Property2 = 0.419; //It begins at this value RMY
                AppFilterContainerObjectTmp1.Property3 = 0.081; //It begins at this value RMY
                AppFilterContainerObjectTmp1.Property4 = true; //It begins at this value RMY
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GetImageIntoStringComparisonASCII, image1.Source, AppFilterContainerObjectTmp1);
                if (bitmapTmp != null)
                {
                    //Invert the colors of the result of the first filter
                    bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertColors, bitmapTmp, null);
                    if (bitmapTmp != null)
                    {                        
                        if (image1.Source is BitmapImage)
                            { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                        image1.Source = bitmapTmp;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterSobelAndInvertY_Click(object sender, RoutedEventArgs e)
        {
           try
            {
                // Same two-step filter with weights 0.299, 0.587 and 0.114, which also sum to 1.
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                AppFilterContainerObject AppFilterContainerObjectTmp1 = new AppFilterContainerObject();
                AppFilterContainerObjectTmp1.Property1 = 0.299; //It begins at this value Y
                AppFilterContainerObjectTmp1.Property2 = 0.587; //It begins at this value Y
                AppFilterContainerObjectTmp1.Property3 = 0.114; //It begins at this value Y
                AppFilterContainerObjectTmp1.Property4 = true; //It begins at this value Y
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GetImageIntoStringComparisonASCII, image1.Source, AppFilterContainerObjectTmp1);
                if (bitmapTmp != null)
                {
                    //Invert the colors of the result of the first filter
                    bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertColors, bitmapTmp, null);
                    if (bitmapTmp != null)
                    {                        
                        if (image1.Source is BitmapImage)
                            { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                        image1.Source = bitmapTmp;
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The result is installed before the previous source is released, so image1 never refers
        /// to a released image. The source must be a BitmapImage because of the cast.
        /// </summary>
        private void tpcInvertTransparency_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppFilterContainerObject AppFilterContainerObjectTmp = new AppFilterContainerObject();
                ImageSource imageSourceBeforeBeingChanged = this.image1.Source;
                BitmapImage bitmapImageSourceBeforeBeingChanged = (BitmapImage)imageSourceBeforeBeingChanged;
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                this.image1.Source = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.InvertTransparency, this.image1.Source, AppFilterContainerObjectTmp);
                bitmapOps.CheckIfImageSourceIsBitmapImageAndIfItIsDisposeIt(imageSourceBeforeBeingChanged);
                bitmapOps.DisposeBitmapImage(bitmapImageSourceBeforeBeingChanged);
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_DETAILS, ex.Message + AppDefs.NEWLINE + ex.StackTrace , AppDefs.ERROR_GUI_COULD_NOT_INVERT_TRANSPARENCY_FOR_SELECTED_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The grayscale handlers here and below differ only in the filter passed to FilterImage.
        /// </summary>
        private void quickFilterGrayscaleBT709_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleBT709, image1.Source, null);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterGrayscaleRMY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleRMY, image1.Source, null);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void quickFilterGrayscaleY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AppScratchpadFilters scratchpadFilters = new AppScratchpadFilters();
                BitmapImage bitmapTmp = scratchpadFilters.FilterImage(ProjectFilters.AppFilterDefinitions.INDIVIDUAL_FILTERS.GrayScaleY, image1.Source, null);
                if (bitmapTmp != null)
                {                    
                    if (image1.Source is BitmapImage)
                        { bitmapOps.DisposeBitmapImage((BitmapImage)image1.Source); }

                    image1.Source = bitmapTmp;
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_FILTER_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Makes six duplicates of this control, each 20 pixels further right and down than the
        /// last (offsets 20 to 120), and zeroes different channels in each: red, green, blue, red
        /// and green, red and blue, and blue and green. Each duplicate gets a fresh GUID in
        /// ObjectToStoreThirdValue, an empty second value, a tooltip and a duplicated event.
        /// </summary>
        private void quickFilterDuplicateAndRemoveColorChannel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string guidForCaching = Guid.NewGuid().ToString();
                int offsetLeft = 0;
                int offsetTop = 0;

                ////////////////////////////
                //Duplicate this object
                AppFilterInterfaceClassForOtherProjectsToCall filterToCall = new AppFilterInterfaceClassForOtherProjectsToCall();
                ucDraggableForApps ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;
                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);

                // The channel filter runs on the duplicate's cloned image, so this control's image
                // is left untouched.
                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedChannel, ucDraggableResult.image1.Source)); 
                // The first duplicate is announced through OnControlWasDuplicated and the later
                // ones by raising the event directly; both ways pass the duplicate as sender.
                OnControlWasDuplicated(ucDraggableResult);

                ucDraggableResult.image1.ToolTip = "Red Channel Removed";

                ////////////////////////////
                //Duplicate this object
                ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();

                guidForCaching = Guid.NewGuid().ToString();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;

                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);
                // From this duplicate on, the twin is moved together with its owner so that it
                // stays underneath.
                Canvas.SetLeft(ucDraggableResult.copyControl, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult.copyControl, Canvas.GetTop(this) + offsetTop);

                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutGreenChannel, ucDraggableResult.image1.Source));

                ucDraggableResult.image1.ToolTip = "Green Channel Removed";

                if (ControlWasDuplicatedEvent != null)
                {
                    // we call this method when we are ready to send the event 
                    ControlWasDuplicatedEvent(ucDraggableResult, new EventArgs());
                }
                ////////////////////////////
                //Duplicate this object
                ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();

                guidForCaching = Guid.NewGuid().ToString();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;
                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);
                Canvas.SetLeft(ucDraggableResult.copyControl, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult.copyControl, Canvas.GetTop(this) + offsetTop);
                 
                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueChannel, ucDraggableResult.image1.Source));                
                 
                ucDraggableResult.image1.ToolTip = "Blue Channel Removed";


                if (ControlWasDuplicatedEvent != null)
                {
                    // we call this method when we are ready to send the event 
                    ControlWasDuplicatedEvent(ucDraggableResult, new EventArgs());
                }
                ////////////////////////////
                //Duplicate this object
                ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();
                guidForCaching = Guid.NewGuid().ToString();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;
                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);
                Canvas.SetLeft(ucDraggableResult.copyControl, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult.copyControl, Canvas.GetTop(this) + offsetTop);
                 
                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndGreenChannel, ucDraggableResult.image1.Source));

                ucDraggableResult.image1.ToolTip = "Red and Green Channel Removed";

                if (ControlWasDuplicatedEvent != null)
                {
                    // we call this method when we are ready to send the event 
                    ControlWasDuplicatedEvent(ucDraggableResult, new EventArgs());
                }
                ////////////////////////////
                //Duplicate this object
                ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();
                guidForCaching = Guid.NewGuid().ToString();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;
                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);
                Canvas.SetLeft(ucDraggableResult.copyControl, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult.copyControl, Canvas.GetTop(this) + offsetTop);
                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutRedAndBlueChannel, ucDraggableResult.image1.Source));

                ucDraggableResult.image1.ToolTip = "Red and Blue Channel Removed";

                if (ControlWasDuplicatedEvent != null)
                {
                    // we call this method when we are ready to send the event 
                    ControlWasDuplicatedEvent(ucDraggableResult, new EventArgs());
                }
                ////////////////////////////
                //Duplicate this object
                ucDraggableResult = DuplicateUCDraggableAndReturnDuplicated();
                guidForCaching = Guid.NewGuid().ToString();
                ucDraggableResult.ObjectToStoreSecondValue = string.Empty;
                ucDraggableResult.ObjectToStoreThirdValue = guidForCaching;
                offsetLeft = offsetLeft + 20;
                offsetTop = offsetTop + 20;
                Canvas.SetLeft(ucDraggableResult, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult, Canvas.GetTop(this) + offsetTop);
                Canvas.SetLeft(ucDraggableResult.copyControl, Canvas.GetLeft(this) + offsetLeft);
                Canvas.SetTop(ucDraggableResult.copyControl, Canvas.GetTop(this) + offsetTop);
                ucDraggableResult.image1.Source = (filterToCall.LeaveOnlyTheFollowingChannels(ProjectFilters.AppFilterDefinitions.SET_CHANNEL_VALUE_WITH_SPECIFIED_ENUM_VALUE.ZeroOutBlueAndGreenChannel, ucDraggableResult.image1.Source));

                ucDraggableResult.image1.ToolTip = "Blue and Green Channel Removed";

                if (ControlWasDuplicatedEvent != null)
                {
                    // we call this method when we are ready to send the event 
                    ControlWasDuplicatedEvent(ucDraggableResult, new EventArgs());
                }
            }
            catch(System.Exception ex){
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_DETAILS + ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_AND_FILTER_IMAGES_BY_REMOVING_COLOR_CHANNELS_TEXT);
                error.HandleError(true, false);
            }
        }

        public Object ObjectToStoreFifthValue
        {
            get
            {
                return objectToStoreFifthValue;
            }
            set
            {
                objectToStoreFifthValue = value;
            }
        }

        public Object ObjectToStoreSixthValue
        {
            get
            {
                return objectToStoreSixthValue;
            }
            set
            {
                objectToStoreSixthValue = value;
            }
        }

        public Object ObjectToStoreSeventhValue
        {
            get
            {
                return objectToStoreSeventhValue;
            }
            set
            {
                objectToStoreSeventhValue = value;
            }
        }
        #endregion

        #region LastUcClicked
        public ucDraggableForApps LastUcClicked
        {
            get
            {
                return lastUcClicked;
            }
            set
            {
                lastUcClicked = value;
            }
        }
        #endregion
	
        #region ReferenceToMainWindow
        /// <summary>
        /// Setting the main window also sets parentForm by casting, so the object must be a Window
        /// or null. parentForm being set enables palette clicks, twin creation on drag and the text
        /// windows.
        /// </summary>
        public InterfaceMainWindow ReferenceToMainWindow
        {
            get
            {
                return referenceToMainWindow;
            }
            set
            {
                referenceToMainWindow = value;
                parentForm = (Window)referenceToMainWindow;
            }
        }
        #endregion

        #region update image thread
        /// <summary>
        /// Acts on lastUcClicked, not on this control. Its old image and backup are disposed, the
        /// given image is shown, and a clone is kept as the new backup for GetInitialImageFromCopy.
        /// IsFiltered is set so the path properties no longer reload it. Nothing happens while
        /// lastUcClicked is null, and failures are ignored.
        /// </summary>
        public void UpdateImageWithThisBitmapImage(BitmapImage bitmapImage)
        {
            try
            {
                if (lastUcClicked != null)
                {
                     if (lastUcClicked != null)
                    {
                        if (lastUcClicked.image1 != null)
                        {
                            if (lastUcClicked.image1.Source is BitmapImage)
                                { bitmapOps.DisposeBitmapImage((BitmapImage)lastUcClicked.image1.Source); }
                        }
                    }

                    lastUcClicked.image1.Source = bitmapImage;

                    if (lastUcClicked != null)
                    {
                        if (lastUcClicked.CopyOfImageSource != null)
                        {
                            if (lastUcClicked.CopyOfImageSource is BitmapImage)
                                { bitmapOps.DisposeBitmapImage((BitmapImage)lastUcClicked.CopyOfImageSource); }
                        }
                    }

                    // The backup is a separate clone rather than the shown instance, so disposing
                    // one of them through bitmapOps does not dispose the other object.
                    lastUcClicked.CopyOfImageSource = lastUcClicked.image1.Source.Clone();

                    lastUcClicked.IsFiltered = true;
                }
            }
            catch { }
        }
        #endregion
        
        //Picture Box with Water Effect
        //These are declared here because the interface only contains properties not full code object
        public WaterEffectDemo.WaterEffectControl PictureBoxWithWaterEffectControl
        {
            get
            {
                return pictureBoxWithWaterEffectControl;
            }
            set
            {
                pictureBoxWithWaterEffectControl = value;
            }
        }

        /// <summary>
        /// Shows or hides the host according to the value. In both cases the current image is
        /// converted to a 32-bit ARGB bitmap, its transparent parts are filled with a fixed color,
        /// and the result is handed to the ripple control, whose previous bitmap is disposed. The
        /// host and the ripple control are sized to the rendered size, and the flag is stored even
        /// if conversion fails.
        /// </summary>
        public bool EnableWaterEffect
        {
            get
            {
                return enableWaterEffect;
            }
            set
            {
                if (value)
                {
                    windowsFormsHostForPictureBox.Visibility = Visibility.Visible;
                }
                else
                {                    
                    windowsFormsHostForPictureBox.Visibility = Visibility.Hidden;
                }

                try
                {
                    // image1.Source must be a BitmapSource for this cast; any other source ends in
                    // the ignored catch below.
                    System.Drawing.Bitmap bitmapFromMediaBitmapSource = bitmapOps.GetBitmapFromBitmapSource((BitmapSource)image1.Source);
                    System.Drawing.Bitmap bitmapTmp = bitmapFromMediaBitmapSource.Clone(new System.Drawing.Rectangle(0, 0, bitmapFromMediaBitmapSource.Width, bitmapFromMediaBitmapSource.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    // The first bitmap is disposed once its 32-bit clone exists, and only the
                    // clone is kept.
                    bitmapFromMediaBitmapSource.Dispose();

                    int[,] imageAlphaPresenceAsArray = AppScratchpadFilters.GetAlphaPresenceAsArray(bitmapTmp);
                    bitmapTmp = AppScratchpadFilters.ReplaceAlphaPresenceWithColor(bitmapTmp, imageAlphaPresenceAsArray, System.Drawing.Color.FromArgb(229, 229, 255));

                    if (bitmapFromMediaBitmapSource != null)
                    {
                        pictureBoxWithWaterEffectControl.ImageBitmap = bitmapTmp;

                        // The bitmap handed to the ripple control by the previous toggle is released
                        if (bitmapForWaterEffect != null)
                            bitmapForWaterEffect.Dispose();
                        bitmapForWaterEffect = bitmapTmp;
                    }

                    windowsFormsHostForPictureBox.Width = this.ActualWidth;
                    windowsFormsHostForPictureBox.Height = this.ActualHeight;
                    pictureBoxWithWaterEffectControl.Width = (int)this.ActualWidth;
                    pictureBoxWithWaterEffectControl.Height = (int)this.ActualHeight;
                }
                catch
                {
                }                

                enableWaterEffect = value;
            }
        }

        /// <summary>
        /// Removes the context menu from the grid, so right-clicks no longer open it.
        /// </summary>
        public void DisableContextMenu()
        {
            this.ucDraggableGrid.ContextMenu = null;
        }

        public void SetCustomHeightForWaterEffect(short customHeightParam)
        {
            this.PictureBoxWithWaterEffectControl.CustomHeight = customHeightParam;
        }

        public short GetCustomHeightForWaterEffect()
        {
            return this.PictureBoxWithWaterEffectControl.CustomHeight;
        }

        #region custom parameters for water effect
        /// <summary>
        /// This property and the ones that follow read and write the ripple control directly and
        /// store nothing in this class.
        /// </summary>
        public int CustomDelayForWaterEffect
        {
            get
            {
                return this.pictureBoxWithWaterEffectControl.CustomDelay;
            }
            set
            {
                this.pictureBoxWithWaterEffectControl.CustomDelay = value;
            }
        }

        public byte CustomClearWaterForWaterEffect
        {
            get
            {
                return this.pictureBoxWithWaterEffectControl.CustomClearWater;
            }
            set
            {
                this.pictureBoxWithWaterEffectControl.CustomClearWater = value;
            }
        }

        public int CustomDropRadiusForWaterEffect
        {
            get
            {
                return this.pictureBoxWithWaterEffectControl.CustomRadius;
            }
            set
            {
                this.pictureBoxWithWaterEffectControl.CustomRadius = value;
            }
        }

        public byte CustomBouncyWavesForWatterEffect
        {
            get
            {
                return this.pictureBoxWithWaterEffectControl.CustomBouncyWaves;
            }
            set
            {
                this.pictureBoxWithWaterEffectControl.CustomBouncyWaves = value;
            }
        }

        public int CustomAdditionalEffectForWatterEffect
        {
            get
            {
                return this.pictureBoxWithWaterEffectControl.AdditionalEffect;
            }
            set
            {
                this.pictureBoxWithWaterEffectControl.AdditionalEffect = value;
            }
        }

        public void Call_WriteSomething()
        {
            this.pictureBoxWithWaterEffectControl.WriteSomething();
        }
        #endregion

        /// <summary>
        /// Requires both license values; otherwise a warning is shown and nothing is loaded.
        /// Cancelling the dialog, which gives a false or missing result, leaves the image
        /// unchanged.
        /// </summary>
        private void updateImageOfThisControl_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)))
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY_DETAILS, AppDefs.ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY_DETAILS, AppDefs.ERROR_GUI_PLEASE_REGISTER_THE_APPLICATION_TO_HAVE_ACCESS_TO_THIS_FUNCTIONALITY_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Read from Open Dialog
                OpenFileDialog openFileDialogVariable = new OpenFileDialog();
                openFileDialogVariable.Title = "Select the image to be loaded into this draggable control!";
                openFileDialogVariable.Filter = "All Files (*.*)|*.*";
                openFileDialogVariable.FilterIndex = 0;
                Nullable<bool> result = openFileDialogVariable.ShowDialog();
                if (result.HasValue)
                {
                    if (result.GetValueOrDefault())
                    {
                        // Re-read from disk and update UI Controls accordingly
                        string filePath = openFileDialogVariable.FileName;
                        // The chosen file is read through GetBitmapImageFromDiskUsingFileStream
                        // with 400 and true as its remaining arguments.
                        image1.Source = tools.GetBitmapImageFromDiskUsingFileStream(filePath, 400, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_CHANGE_THE_IMAGE_OF_THIS_DRAGGABLE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        public System.Windows.Shapes.Path UcDraggablePath
        {
            get
            {
                return ucDraggablePath;
            }
        }

        public System.Windows.Controls.Canvas Canvas1
        {
            get
            {
                return canvas1;
            }
        }

        public System.Windows.Controls.Grid UcDraggableGrid
        {
            get
            {
                return ucDraggableGrid;
            }
        }
        /// <summary>
        /// Toggles only the image; the text and the path shape keep their visibility.
        /// </summary>
        private void showHideImage_Click(object sender, RoutedEventArgs e)
        {
            if (image1.Visibility == System.Windows.Visibility.Hidden)
            {
                image1.Visibility = Visibility.Visible;
            }
            else
            {
                image1.Visibility = Visibility.Hidden;
            }
        }

        public Window OverridenParentFormInSpecialCases
        {
            get
            {
                return overridenParentFormInSpecialCases;
            }
            set
            {
                overridenParentFormInSpecialCases = value;
            }
        }

        /// <summary>
        /// Counts draggable controls on this control's canvas, leaving out twins, so a canvas with
        /// three images that each have a twin counts 3. The ten-control limit uses this count.
        /// </summary>
        public int GetDraggableControlsOnMainCanvas()
        {
            int countDraggable = 0;
            if (canvasFromForm_WhereToAddThis != null)
            {
                foreach (Object obj in canvasFromForm_WhereToAddThis.Children)
                {
                    if ((obj is ucDraggableForApps) && (((ucDraggableForApps)obj).IsCopyControl == false))
                    {
                        countDraggable = countDraggable + 1;
                    }
                }
            }

            return countDraggable;
        }

        public string OpenThisURLInABrowser
        {
            get { return openThisURLInABrowser; }
            set { openThisURLInABrowser = value; }
        }

        /// <summary>
        /// Passes the string to Process.Start. Failures are logged to the context and reported
        /// through AppError.
        /// </summary>
        public void OpenWebPage(string webPageToOpen)
        {
            try
            {
                System.Diagnostics.Process.Start(webPageToOpen);
            }
            catch (System.Exception ex)
            {
                AppCurrentContext.GetInstance().LogError(ex);
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION, AppDefs.ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION_DETAILS, AppDefs.ERROR_GUI_COULD_NOT_OPEN_WEB_LOCATION_TEXT);
                error.HandleError(true, false);
            }
        }

        // * Launch and Hyperlink's method
        private void launchMenuOption_Click(object sender, RoutedEventArgs e)
        {
            OpenWebPage(openThisURLInABrowser);
        }

        /// <summary>
        /// Sets the size of this control and its twin together, so the twin stays exactly
        /// underneath; the 100-pixel and 200-pixel menu items use it.
        /// </summary>
        private void ResizeTo(int width, int height)
        {
            this.Width = width;
            this.Height = height;
            if (copyControl != null)
            {
                copyControl.Width = width;
                copyControl.Height = height;
            }
        }

        private void resizeMenu100pixels_Click(object sender, RoutedEventArgs e)
        {
            ResizeTo(100, 100);
        }

        private void resizeMenu200pixels_Click(object sender, RoutedEventArgs e)
        {
            ResizeTo(200, 200);
        }
    }
}

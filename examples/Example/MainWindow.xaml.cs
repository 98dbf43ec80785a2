using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using AppObjectsAndFunctions;

namespace Example
{
    /// <summary>
    /// The host of the library's elements: one menu element sits on the canvas, and a left click on
    /// it adds an element that can be dragged, resized, rotated, filtered and duplicated.
    /// </summary>
    public partial class MainWindow : Window, InterfaceMainWindow
    {
        public MainWindow()
        {
            InitializeComponent();

            ucDraggableForApps menuElement = new ucDraggableForApps(this.mainCanvas);
            menuElement.IsPartOfMenu = true;
            menuElement.ReferenceToMainWindow = this;
            menuElement.Image1.Source = new AppBitmapOperations().CreateImageWithThisColor(100, 100, Colors.SteelBlue);
            menuElement.Width = 60;
            menuElement.Height = 60;
            Canvas.SetLeft(menuElement, 10);
            Canvas.SetTop(menuElement, 10);
            this.mainCanvas.Children.Add(menuElement);
            this.AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps(menuElement);
        }

        public void MouseMovedInPictureBox(ucDraggableForApps ucDraggable)
        {
            AppCurrentContext.GetInstance().LastUcClicked = ucDraggable;
        }

        public void SetLastUcClickedFromUcDraggableForApps(ucDraggableForApps ucDraggable)
        {
            AppCurrentContext.GetInstance().LastUcClicked = ucDraggable;
        }

        /// <summary>
        /// Subscribes once to the element's events; a duplicate is registered when it is announced.
        /// </summary>
        public void AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps(ucDraggableForApps ucDraggable)
        {
            ucDraggable.ControlWasClickedEvent -= this.UcDraggable_ControlWasClickedEvent;
            ucDraggable.ControlWasClickedEvent += this.UcDraggable_ControlWasClickedEvent;
            ucDraggable.ControlWasDuplicatedEvent -= this.UcDraggable_ControlWasDuplicatedEvent;
            ucDraggable.ControlWasDuplicatedEvent += this.UcDraggable_ControlWasDuplicatedEvent;
            ucDraggable.ControlDeletedEvent -= this.UcDraggable_ControlDeletedEvent;
            ucDraggable.ControlDeletedEvent += this.UcDraggable_ControlDeletedEvent;
        }

        /// <summary>
        /// A click on the menu element adds an element to the queues, so every queued element is
        /// registered as well.
        /// </summary>
        private void UcDraggable_ControlWasClickedEvent(object sender, EventArgs e)
        {
            this.SetLastUcClickedFromUcDraggableForApps((ucDraggableForApps)sender);

            foreach (ucDraggableForApps ucDraggable in AppCurrentContext.GetInstance().NormalImageQueue.Concat(AppCurrentContext.GetInstance().BackgroundQueue))
            {
                this.AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps(ucDraggable);
            }
        }

        /// <summary>
        /// The sender is the duplicate.
        /// </summary>
        private void UcDraggable_ControlWasDuplicatedEvent(object sender, EventArgs e)
        {
            this.AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps((ucDraggableForApps)sender);
        }

        private void UcDraggable_ControlDeletedEvent(object sender, EventArgs e)
        {
            if (AppCurrentContext.GetInstance().LastUcClicked == sender)
            {
                AppCurrentContext.GetInstance().LastUcClicked = null;
            }
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            EnterLicense enterLicense = new EnterLicense(this);
            enterLicense.Owner = this;
            enterLicense.ShowDialog();
        }
    }
}

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// What an element asks of the program's main window. The main window implements it and is
    /// handed to each element as ReferenceToMainWindow; the element also uses it as a Window.
    /// </summary>
    public interface InterfaceMainWindow
    {
        /// <summary>
        /// Called while the left button drags over an element's water effect.
        /// </summary>
        void MouseMovedInPictureBox(ucDraggableForApps ucDraggable);

        /// <summary>
        /// Called when an element becomes the one last clicked, or is made by duplication.
        /// </summary>
        void SetLastUcClickedFromUcDraggableForApps(ucDraggableForApps ucDraggable);

        /// <summary>
        /// Called for a duplicated element, so that the main window subscribes to its events.
        /// </summary>
        void AskMainWindowToRegisterToTheEventsOfThisUcDraggableForApps(ucDraggableForApps ucDraggable);
    }
}

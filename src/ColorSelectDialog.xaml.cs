using System;
using System.Windows;
using System.Windows.Media;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Asks for one colour. OK with a colour chosen sets IsColorSelected and SelectedColor; Cancel
    /// or closing the window leaves IsColorSelected false.
    /// </summary>
    public partial class ColorSelectDialog : Window
    {
        private bool isColorSelected = false;
        private Color selectedColor = Colors.Transparent;

        public ColorSelectDialog(string title)
        {
            InitializeComponent();

            this.Title = title;
        }

        public bool IsColorSelected
        {
            get { return this.isColorSelected; }
        }

        public Color SelectedColor
        {
            get { return this.selectedColor; }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            if (this.colorPicker.SelectedColor.HasValue)
            {
                this.isColorSelected = true;
                this.selectedColor = this.colorPicker.SelectedColor.Value;
            }

            this.DialogResult = true;
        }
    }
}

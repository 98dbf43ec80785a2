using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AppObjectsAndFunctions
{
    /// <summary>
    /// Edits the font and colours of an element's text. Each change is applied to both the
    /// selected text box and the selected text block, while SelectionChangedEventResponsive is
    /// true. Closing the window only hides it, so that the element can show it again.
    /// </summary>
    public partial class EditTextProperties : Window
    {
        private TextBox selectedTextBox = null;
        private TextBlock selectedTextBlock = null;
        private bool selectionChangedEventResponsive = true;

        public EditTextProperties(Window ownerWindow)
        {
            InitializeComponent();

            this.Owner = ownerWindow;

            // Each family is made again from its name, as the element makes its own, so that the
            // element's family can be found in the list.
            foreach (FontFamily fontFamily in Fonts.SystemFontFamilies)
            {
                this.cmbFontFamily.Items.Add(new FontFamily(fontFamily.Source));
            }

            foreach (PropertyInfo fontStretch in typeof(FontStretches).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                this.cmbFontStretch.Items.Add(fontStretch.GetValue(null, null));
            }

            foreach (PropertyInfo fontStyle in typeof(FontStyles).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                this.cmbFontStyle.Items.Add(fontStyle.GetValue(null, null));
            }

            foreach (PropertyInfo fontWeight in typeof(FontWeights).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                this.cmbFontWeight.Items.Add(fontWeight.GetValue(null, null));
            }

            foreach (int fontSize in new int[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 32, 36, 48, 60, 72 })
            {
                this.cmbFontSize.Items.Add(fontSize);
            }
        }

        public TextBox SelectedTextBox
        {
            get { return this.selectedTextBox; }
            set { this.selectedTextBox = value; }
        }

        public TextBlock SelectedTextBlock
        {
            get { return this.selectedTextBlock; }
            set { this.selectedTextBlock = value; }
        }

        /// <summary>
        /// False while the element fills the controls with the text's current values, so that
        /// filling them changes nothing.
        /// </summary>
        public bool SelectionChangedEventResponsive
        {
            get { return this.selectionChangedEventResponsive; }
            set { this.selectionChangedEventResponsive = value; }
        }

        /// <summary>
        /// Sets the value on the selected text box and text block, when changes are to be applied
        /// and there is a value.
        /// </summary>
        private void ApplyToSelectedText(DependencyProperty textBoxProperty, DependencyProperty textBlockProperty, object value)
        {
            if ((this.selectionChangedEventResponsive == false) || (value == null))
            {
                return;
            }

            if (this.selectedTextBox != null)
            {
                this.selectedTextBox.SetValue(textBoxProperty, value);
            }

            if (this.selectedTextBlock != null)
            {
                this.selectedTextBlock.SetValue(textBlockProperty, value);
            }
        }

        private void cmbFontFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ApplyToSelectedText(Control.FontFamilyProperty, TextBlock.FontFamilyProperty, this.cmbFontFamily.SelectedItem);
        }

        private void cmbFontStretch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ApplyToSelectedText(Control.FontStretchProperty, TextBlock.FontStretchProperty, this.cmbFontStretch.SelectedItem);
        }

        private void cmbFontStyle_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ApplyToSelectedText(Control.FontStyleProperty, TextBlock.FontStyleProperty, this.cmbFontStyle.SelectedItem);
        }

        private void cmbFontWeight_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ApplyToSelectedText(Control.FontWeightProperty, TextBlock.FontWeightProperty, this.cmbFontWeight.SelectedItem);
        }

        private void cmbFontSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbFontSize.SelectedItem != null)
            {
                this.ApplyToSelectedText(Control.FontSizeProperty, TextBlock.FontSizeProperty, Convert.ToDouble(this.cmbFontSize.SelectedItem));
            }
        }

        private void ForegroundColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            if (e.NewValue.HasValue)
            {
                this.ApplyToSelectedText(Control.ForegroundProperty, TextBlock.ForegroundProperty, new SolidColorBrush(e.NewValue.Value));
            }
        }

        private void BackgroundColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            if (e.NewValue.HasValue)
            {
                this.ApplyToSelectedText(Control.BackgroundProperty, TextBlock.BackgroundProperty, new SolidColorBrush(e.NewValue.Value));
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}

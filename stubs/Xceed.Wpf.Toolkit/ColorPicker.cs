// A stand-in for the ColorPicker control of the Extended WPF Toolkit (namespace Xceed.Wpf.Toolkit),
// whose package no registry here serves. It holds only what this library uses: SelectedColor and
// SelectedColorChanged, with a plain list of the named colours as its user interface. Written from
// the library's callers.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A drop-down list of the named colours, each shown on its own colour. Choosing one sets
    /// SelectedColor; setting SelectedColor selects the named colour that matches it, if any.
    /// </summary>
    public class ColorPicker : ContentControl
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color?), typeof(ColorPicker), new PropertyMetadata(null, OnSelectedColorPropertyChanged));

        private ComboBox colorList;

        /// <summary>
        /// Raised whenever SelectedColor changes, whether the user chose a colour or code set it.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<Color?> SelectedColorChanged;

        public ColorPicker()
        {
            this.colorList = new ComboBox();
            foreach (PropertyInfo colorProperty in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Color color = (Color)colorProperty.GetValue(null, null);
                ComboBoxItem item = new ComboBoxItem();
                item.Content = colorProperty.Name;
                item.Tag = color;
                item.Background = new SolidColorBrush(color);
                this.colorList.Items.Add(item);
            }

            this.colorList.SelectionChanged += new SelectionChangedEventHandler(this.colorList_SelectionChanged);
            this.Content = this.colorList;
        }

        public Color? SelectedColor
        {
            get { return (Color?)this.GetValue(SelectedColorProperty); }
            set { this.SetValue(SelectedColorProperty, value); }
        }

        private void colorList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem item = this.colorList.SelectedItem as ComboBoxItem;
            if (item != null)
            {
                this.SelectedColor = (Color)item.Tag;
            }
        }

        private static void OnSelectedColorPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ColorPicker colorPicker = (ColorPicker)sender;
            Color? newColor = (Color?)e.NewValue;

            ComboBoxItem matchingItem = null;
            foreach (ComboBoxItem item in colorPicker.colorList.Items)
            {
                if (newColor.HasValue && ((Color)item.Tag).Equals(newColor.Value))
                {
                    matchingItem = item;
                    break;
                }
            }

            colorPicker.colorList.SelectedItem = matchingItem;

            if (colorPicker.SelectedColorChanged != null)
            {
                colorPicker.SelectedColorChanged(colorPicker, new RoutedPropertyChangedEventArgs<Color?>((Color?)e.OldValue, newColor));
            }
        }
    }
}

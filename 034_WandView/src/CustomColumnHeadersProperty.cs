using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace WandView
{
    public static class CustomColumnHeadersProperty
    {
        /// <summary>
        /// The change callback is what hooks the event, so only assigning a value, in XAML or code,
        /// has any effect; with no value set the Type is null and headers stay as generated.
        /// </summary>
        public static DependencyProperty ItemTypeProperty = DependencyProperty.RegisterAttached("ItemType", typeof(Type), typeof(CustomColumnHeadersProperty), new PropertyMetadata(new PropertyChangedCallback(OnItemTypeChanged)));

        public static void SetItemType(DependencyObject obj, Type value)
        {
            obj.SetValue(ItemTypeProperty, value);
        }

        public static Type GetItemType(DependencyObject obj)
        {
            return (Type)obj.GetValue(ItemTypeProperty);
        }

        private static void OnItemTypeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            DataGrid dataGrid = sender as DataGrid;
            if (args.NewValue != null)
            {
                dataGrid.AutoGeneratingColumn += new EventHandler<DataGridAutoGeneratingColumnEventArgs>(dataGrid_AutoGeneratingColumn);
            }
            else
            {
                // Removing a freshly built delegate works because delegates compare equal by
                // target and method, and this handler is static.
                dataGrid.AutoGeneratingColumn -= new EventHandler<DataGridAutoGeneratingColumnEventArgs>(dataGrid_AutoGeneratingColumn);
            }
        }

        private static void dataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // The property is looked up by the column's property name on the attached Type, not on
            // the bound items. FirstOrDefault gives null when no DisplayNameAttribute is found.
            DisplayNameAttribute displayNameAttribute = GetItemType(sender as DataGrid).GetProperty(e.PropertyName).GetCustomAttributes(typeof(DisplayNameAttribute), false).FirstOrDefault<object>() as DisplayNameAttribute;
            // Without the attribute the header keeps the generated text, which is the property
            // name.
            if (displayNameAttribute!=null)
            {
                e.Column.Header = displayNameAttribute.DisplayName;
            }
        }
    }
}

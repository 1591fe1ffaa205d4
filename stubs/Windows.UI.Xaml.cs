// A plain stand-in for the parts of UWP's Windows.UI.Xaml that the tile controls use; not the framework.
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
  /// <summary>
  /// Identifies a property that a DependencyObject holds a value of.
  /// </summary>
  public class DependencyProperty
    {
    }

  /// <summary>
  /// Holds the values set on it by property; an unset property reads as null.
  /// </summary>
  public class DependencyObject
    {
      private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

      public void SetValue(DependencyProperty dp, object value)
      {
          values[dp] = value;
      }

      public object GetValue(DependencyProperty dp)
      {
          return values.TryGetValue(dp, out object value) ? value : null;
      }
    }

  /// <summary>
  /// An element of the visual tree, such as an item's container.
  /// </summary>
  public class FrameworkElement: DependencyObject
    {
    }

  /// <summary>
  /// The look given to an item's content.
  /// </summary>
  public class DataTemplate
    {
    }
}

namespace Windows.UI.Xaml.Controls
{
  /// <summary>
  /// Chooses an item's template; the base answer is null.
  /// </summary>
  public class DataTemplateSelector
    {
      public DataTemplate SelectTemplate(object item, DependencyObject container)
      {
          return SelectTemplateCore(item, container);
      }

      protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
      {
          return null;
      }
    }

  /// <summary>
  /// Panel that lays out children by their column and row span.
  /// </summary>
  public class VariableSizedWrapGrid
    {
      public static readonly DependencyProperty ColumnSpanProperty = new DependencyProperty();
      public static readonly DependencyProperty RowSpanProperty = new DependencyProperty();
    }

  /// <summary>
  /// The container a GridView makes for each item.
  /// </summary>
  public class GridViewItem: FrameworkElement
    {
      public object Content { get; set; }
      public DataTemplate ContentTemplate { get; set; }
    }

  /// <summary>
  /// Realises each item in a GridViewItem that it prepares for that item.
  /// </summary>
  public class GridView: FrameworkElement
    {
      public DataTemplateSelector ItemTemplateSelector { get; set; }

      public DependencyObject ContainerFromItem(object item)
      {
          GridViewItem container = new GridViewItem();
          PrepareContainerForItemOverride(container, item);
          return container;
      }

      protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
      {
          GridViewItem container = (GridViewItem)element;
          container.Content = item;
          container.ContentTemplate = ItemTemplateSelector?.SelectTemplate(item, container);
      }
    }
}

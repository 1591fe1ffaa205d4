/*
 * Lets a grid view give each tile its own width and height. As each item container is prepared,
 * the ColSpan and RowSpan values carried by a SampleDataItem or CategoryDataItem are copied onto
 * it as VariableSizedWrapGrid attached properties, and then the normal preparation runs.
 */
using FoodLight.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace FoodLight.VariableTemplate
{
  public class VariableTileControl: GridView
    {
      protected override void  PrepareContainerForItemOverride(Windows.UI.Xaml.DependencyObject element, object item)
      {
          
          // The check compares the exact runtime type, so a subclass of either item type gets no
          // spans and keeps the panel's default of one cell each way.
          if (item.GetType() == typeof(SampleDataItem))
          {
              SampleDataItem SampleItem = item as SampleDataItem;
              element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, SampleItem.ColSpan);
              element.SetValue(VariableSizedWrapGrid.RowSpanProperty, SampleItem.RowSpan);
              // Spans are set before the base call; any other item type is prepared by the base alone.
              base.PrepareContainerForItemOverride(element, item); 
              return;
          }
          if (item.GetType() == typeof(CategoryDataItem))
          {
              CategoryDataItem CategoryItem = item as CategoryDataItem;
              element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, CategoryItem.ColSpan);
              element.SetValue(VariableSizedWrapGrid.RowSpanProperty, CategoryItem.RowSpan);
              base.PrepareContainerForItemOverride(element, item);
              return;
          }
          base.PrepareContainerForItemOverride(element, item);
      }
    }
}

/*
 * Builds a VariableTiles selector with a fresh DataTemplate in each public property and hands it
 * to a VariableTileControl. It then realises a container for each of five sample and category
 * items and prints the column span, row span and template read back from that container. The
 * reverse map from template instance to property name is what lets each printed line name the
 * template that was chosen.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using FoodLight.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace FoodLight.VariableTemplate.Example
{
  /// <summary>
  /// Does a page's part with the two controls, then prints the spans and template of each tile.
  /// </summary>
  public static class Program
    {
      public static void Main()
      {
          VariableTiles selector = new VariableTiles();
          Dictionary<DataTemplate, string> names = new Dictionary<DataTemplate, string>();
          // SetValue throws if a public property has no setter or cannot take a DataTemplate.
          foreach (PropertyInfo property in typeof(VariableTiles).GetProperties())
          {
              DataTemplate template = new DataTemplate();
              property.SetValue(selector, template);
              // DataTemplate does not override equality, so the dictionary key is the instance
              // itself; each name maps to a distinct instance.
              names[template] = property.Name;
          }
          VariableTileControl grid = new VariableTileControl { ItemTemplateSelector = selector };

          object[] items =
          {
              new SampleDataItem { UniqueId = "Recipes1", ColSpan = 2, RowSpan = 2 },
              new SampleDataItem { UniqueId = "DishSmall1", ColSpan = 1, RowSpan = 1 },
              new SampleDataItem { UniqueId = "CatNew1", ColSpan = 1, RowSpan = 2 },
              new CategoryDataItem { UniqueId = "PopularBigSmall1", ColSpan = 2, RowSpan = 1 },
              new CategoryDataItem { UniqueId = "CatNew1", ColSpan = 3, RowSpan = 2 },
          };
          foreach (object item in items)
          {
              GridViewItem container = (GridViewItem)grid.ContainerFromItem(item);
              // Any item that is not a SampleDataItem is cast to CategoryDataItem, and the array
              // holds only those two types.
              string uniqueId = item is SampleDataItem sample ? sample.UniqueId : ((CategoryDataItem)item).UniqueId;
              // A null template is the base selector answer; a template that was not set in the
              // loop above makes the lookup throw KeyNotFoundException.
              string template = container.ContentTemplate == null ? "base template (none)" : names[container.ContentTemplate];
              Console.WriteLine("{0} {1}: ColumnSpan {2}, RowSpan {3}, {4}", item.GetType().Name, uniqueId,
                  container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty),
                  container.GetValue(VariableSizedWrapGrid.RowSpanProperty), template);
          }
      }
    }
}

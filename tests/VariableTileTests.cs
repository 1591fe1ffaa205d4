/*
 * Uses xUnit to check how a VariableTileControl wired to a VariableTiles selector sizes and
 * templates the containers it realises. The constructor fills every public property of the
 * selector with a distinct DataTemplate, so Assert.Same can tell which property a container
 * received. Realise is the route from each grid test into the control. The tests cover each
 * UniqueId prefix for both item classes and the CatNew prefix, which the tests expect only
 * categories to match. They also cover the null answer for unknown inputs, and an item of a third
 * type that gets content but no spans.
 */
using System.Reflection;
using FoodLight.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace FoodLight.VariableTemplate.Tests
{
  /// <summary>
  /// Both tile jobs through a VariableTileControl whose ItemTemplateSelector is a VariableTiles, then
  /// the branches they rest on.
  /// </summary>
  public class VariableTileTests
    {
      /// <summary>
      /// The tests below expect this subclass to be neither templated nor sized, even though it
      /// derives from SampleDataItem.
      /// </summary>
      private class OtherItem: SampleDataItem
        {
        }

      private readonly VariableTiles selector = new VariableTiles();
      private readonly VariableTileControl grid;

      public VariableTileTests()
      {
          // xUnit builds a new test-class instance for each test, so each test gets its own
          // selector and templates.
          foreach (PropertyInfo property in typeof(VariableTiles).GetProperties())
              property.SetValue(selector, new DataTemplate());
          grid = new VariableTileControl { ItemTemplateSelector = selector };
      }

      private GridViewItem Realise(object item)
      {
          return (GridViewItem)grid.ContainerFromItem(item);
      }

      [Fact]
      public void GridGivesATileTheTemplateOfItsPrefix()
      {
          Assert.Same(selector.RecipesBigTemplate, Realise(new SampleDataItem { UniqueId = "Recipes7" }).ContentTemplate);
      }

      [Fact]
      public void GridSizesEachTileFromItsItemThenPreparesIt()
      {
          (object Item, int ColumnSpan, int RowSpan)[] tiles =
          {
              (new SampleDataItem { UniqueId = "DishSmall1", ColSpan = 1, RowSpan = 2 }, 1, 2),
              (new CategoryDataItem { UniqueId = "DishSmall2", ColSpan = 3, RowSpan = 4 }, 3, 4),
          };
          foreach ((object item, int columnSpan, int rowSpan) in tiles)
          {
              GridViewItem container = Realise(item);
              // GetValue returns a boxed int, so the expected int is compared as an object by
              // value; an unset span would read as null and fail.
              Assert.Equal(columnSpan, container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
              Assert.Equal(rowSpan, container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
              Assert.Same(item, container.Content);
              Assert.Same(selector.DishSmallTemplate, container.ContentTemplate);
          }
      }

      /// <summary>
      /// PopularBigSmall1 and PopularBigsceSmall1 both start with PopularBig, so these rows pass
      /// only if the selector tells the longer prefix apart from the shorter one.
      /// </summary>
      [Theory]
      [InlineData("Recipes1", "RecipesBigTemplate")]
      [InlineData("RpsSmall1", "RecipesSmallTemplate")]
      [InlineData("CuisinesSmall1", "CuisinesTemplate")]
      [InlineData("DishSmall1", "DishSmallTemplate")]
      [InlineData("PopularBigSmall1", "PopularBigTemplate")]
      [InlineData("PopularBigsceSmall1", "PopularBigsceTemplate")]
      [InlineData("PopularSmall1", "PopularSmallTemplate")]
      [InlineData("PsSSmall1", "PopularSmallsecTemplate")]
      public void EachPrefixPicksItsTemplateForBothItemClasses(string uniqueId, string templateName)
      {
          // The template is fetched by property name, so a renamed property makes GetProperty
          // return null and the test throw.
          object template = typeof(VariableTiles).GetProperty(templateName).GetValue(selector);
          Assert.Same(template, Realise(new SampleDataItem { UniqueId = uniqueId }).ContentTemplate);
          Assert.Same(template, Realise(new CategoryDataItem { UniqueId = uniqueId }).ContentTemplate);
      }

      [Fact]
      public void CatNewPicksTheCategoryTemplateForCategoriesOnly()
      {
          Assert.Same(selector.CateryBigTemplate, Realise(new CategoryDataItem { UniqueId = "CatNew1" }).ContentTemplate);
          // The same id on a SampleDataItem gets the base null.
          Assert.Null(Realise(new SampleDataItem { UniqueId = "CatNew1" }).ContentTemplate);
      }

      [Fact]
      public void SelectorGivesTheBaseAnswerOutsideItsItemsAndPrefixes()
      {
          // A null item, a container that is not a GridViewItem, an unknown prefix for either
          // class, and an OtherItem each get null.
          GridViewItem container = new GridViewItem();
          Assert.Null(selector.SelectTemplate(null, container));
          Assert.Null(selector.SelectTemplate(new SampleDataItem { UniqueId = "Recipes1" }, new DependencyObject()));
          Assert.Null(selector.SelectTemplate(new SampleDataItem { UniqueId = "Unknown1" }, container));
          Assert.Null(selector.SelectTemplate(new CategoryDataItem { UniqueId = "Unknown1" }, container));
          Assert.Null(selector.SelectTemplate(new OtherItem { UniqueId = "Recipes1" }, container));
      }

      [Fact]
      public void GridLeavesAnItemOfAnotherTypeUnsizedButPreparesIt()
      {
          OtherItem item = new OtherItem { UniqueId = "Recipes1", ColSpan = 2, RowSpan = 2 };
          GridViewItem container = Realise(item);
          // An unset property reads as null, so these assertions show that no span was written,
          // even though the item has ColSpan and RowSpan of 2.
          Assert.Null(container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
          Assert.Null(container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
          Assert.Same(item, container.Content);
      }
    }
}

/*
 * Chooses a tile template for each grid item from the prefix of its UniqueId. Nine template
 * properties are filled in by whoever builds the selector. SelectTemplateCore picks one of them
 * only for a non-null SampleDataItem or CategoryDataItem in a FrameworkElement container, trying
 * the prefixes in a fixed order, and hands every other case to the base selector. Category items
 * accept one extra prefix, CatNew, that sample items do not.
 */
using System;
using FoodLight.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace FoodLight.VariableTemplate
{
  public class VariableTiles:DataTemplateSelector
    {

      public DataTemplate RecipesBigTemplate { get; set; }
      public DataTemplate RecipesSmallTemplate { get; set; }
      public DataTemplate CuisinesTemplate { get; set; }
      public DataTemplate DishSmallTemplate { get; set; }
      public DataTemplate PopularBigTemplate { get; set; }
      public DataTemplate PopularBigsceTemplate { get; set; }
      public DataTemplate PopularSmallTemplate { get; set; }
      public DataTemplate PopularSmallsecTemplate { get; set; }
      public DataTemplate CateryBigTemplate { get; set; }


      /// <summary>
      /// The first matching prefix wins, so the order of the checks matters. For example, UniqueId
      /// "PopularSmall7" fails every check from Recipes through PopularBigsceSmall, matches
      /// PopularSmall, and returns PopularSmallTemplate. A template property left unassigned
      /// returns null instead of falling back to the base.
      /// </summary>
      protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
      {

          if (container is FrameworkElement)
          { 
              if (item != null)
              {
                  // The exact type comparison means a derived item type goes to the base selector
                  // even when its prefix would match.
                  if (item.GetType() == typeof(SampleDataItem))
                  {
                      // A UniqueId of "RecipesX" takes the big recipe template because
                      // "Recipes" is checked first; a null UniqueId throws here.
                      if ((item as SampleDataItem).UniqueId.StartsWith("Recipes"))
                          return RecipesBigTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("RpsSmall"))
                          return RecipesSmallTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("CuisinesSmall"))
                          return CuisinesTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("DishSmall"))
                          return DishSmallTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("PopularBigSmall"))
                          return PopularBigTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("PopularBigsceSmall"))
                          return PopularBigsceTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("PopularSmall"))
                          return PopularSmallTemplate;
                      else if ((item as SampleDataItem).UniqueId.StartsWith("PsSSmall"))
                          return PopularSmallsecTemplate;
                  }
                  else if (item.GetType() == typeof(CategoryDataItem))
                  {
                      // StartsWith is case-sensitive here, so "recipes1" matches nothing. The
                      // prefix "CatNew" is checked only in this branch, so a SampleDataItem named
                      // "CatNew1" falls through to the base selector.
                      if ((item as CategoryDataItem).UniqueId.StartsWith("Recipes"))
                          return RecipesBigTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("RpsSmall"))
                          return RecipesSmallTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("CuisinesSmall"))
                          return CuisinesTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("DishSmall"))
                          return DishSmallTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("PopularBigSmall"))
                          return PopularBigTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("PopularBigsceSmall"))
                          return PopularBigsceTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("PopularSmall"))
                          return PopularSmallTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("PsSSmall"))
                          return PopularSmallsecTemplate;
                      else if ((item as CategoryDataItem).UniqueId.StartsWith("CatNew"))
                          return CateryBigTemplate;     
                  }
              }
          }
              
          // Reached for null items, for containers that are not FrameworkElements, for other item
          // types, and for prefixes that match none of the checks.
          return base.SelectTemplateCore(item, container);
      }

    }
}

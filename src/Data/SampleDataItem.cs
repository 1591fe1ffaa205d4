namespace FoodLight.Data
{
  /// <summary>
  /// A sample tile item: its UniqueId prefix picks the tile template, its spans size the tile.
  /// </summary>
  public class SampleDataItem
    {
      public string UniqueId { get; set; }
      public int ColSpan { get; set; }
      public int RowSpan { get; set; }
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Where DTGXYPlot docks its legend; the chart's default, Right, comes first.
    /// </summary>
    public enum EnumLegendPosition
    {
        Right = 0,
        Bottom = 1,
    }
}

using Avalonia.Media;

namespace DownKyi.Images;

/// <summary>
/// A path icon: its size, its geometry and the brush that fills it.
/// </summary>
public class VectorImage
{
    public double Width { get; set; }

    public double Height { get; set; }

    public Geometry Data { get; set; }

    public IBrush Fill { get; set; }

    /// <summary>
    /// The cross on the dialogs' close buttons.
    /// </summary>
    public static VectorImage Close() => new()
    {
        Width = 12,
        Height = 12,
        Data = Geometry.Parse("M0,1.4 L1.4,0 L6,4.6 L10.6,0 L12,1.4 L7.4,6 L12,10.6 L10.6,12 L6,7.4 L1.4,12 L0,10.6 L4.6,6 Z"),
        Fill = Brushes.Black
    };
}

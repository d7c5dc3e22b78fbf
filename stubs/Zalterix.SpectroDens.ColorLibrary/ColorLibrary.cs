// Replacement of the SpectroDens colour library: the colour book type, which the G7 plug-in only
// names as the type of an unused field.
namespace Zalterix.SpectroDens.ColorLibrary
{
    /// <summary>A colour book (named only; no members are called).</summary>
    public class ColorLibrary { }
}

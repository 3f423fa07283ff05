/*
 * Node exposing the array of quality level names from QualitySettings.names; the plug is marked as
 * an array connector with string elements, and the getter returns the array as an object.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.String))]
[GlyphNode("QualitySettings/Names", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Names_Get")]
public class GlyphQualitySettingsNames_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.String), "names_GetData", true, "names", false, false, isArrayConnector = true)] public GlyphDataPlug namesPlug;
    public object names_GetData()
    {
        return UnityEngine.QualitySettings.names;
    }
	public override string GetTooltip()
	{
		return "names\r\n\r\nThe indexed list of available Quality Settings.\r\n\r\n";
	}
}
}

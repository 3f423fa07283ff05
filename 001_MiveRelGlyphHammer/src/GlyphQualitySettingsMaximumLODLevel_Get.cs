/*
 * Output-only node that returns the current QualitySettings.maximumLODLevel through a data plug
 * whose attribute points at maximumLODLevel_GetData by name; it adds no execution logic of its
 * own.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Int32))]
[GlyphNode("QualitySettings/MaximumLODLevel", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumLODLevel_Get")]
public class GlyphQualitySettingsMaximumLODLevel_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Int32), "maximumLODLevel_GetData", true, "maximumLODLevel", false, false)] public GlyphDataPlug maximumLODLevelPlug;
    public object maximumLODLevel_GetData()
    {
        // The value is read at call time, so it reflects any change made earlier.
        return UnityEngine.QualitySettings.maximumLODLevel;
    }
	public override string GetTooltip()
	{
		return "maximumLODLevel\r\n\r\nA maximum LOD level. All LOD groups.\r\n\r\n";
	}
}
}

/*
 * Boolean output node that reports whether realtime reflection probes are enabled in
 * QualitySettings; the plug attribute binds to realtimeReflectionProbes_GetData, which returns the
 * current flag boxed as object.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Boolean))]
[GlyphNode("QualitySettings/RealtimeReflectionProbes", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RealtimeReflectionProbes_Get")]
public class GlyphQualitySettingsRealtimeReflectionProbes_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Boolean), "realtimeReflectionProbes_GetData", true, "realtimeReflectionProbes", false, false)] public GlyphDataPlug realtimeReflectionProbesPlug;
    public object realtimeReflectionProbes_GetData()
    {
        // Each call reads the setting anew rather than caching it.
        return UnityEngine.QualitySettings.realtimeReflectionProbes;
    }
	public override string GetTooltip()
	{
		return "realtimeReflectionProbes\r\n\r\nEnables realtime reflection probes.\r\n\r\n";
	}
}
}

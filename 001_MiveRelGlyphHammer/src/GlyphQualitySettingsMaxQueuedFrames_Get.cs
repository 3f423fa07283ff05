/*
 * Read-only node exposing QualitySettings.maxQueuedFrames as an integer output; the plug attribute
 * names maxQueuedFrames_GetData as its data source, and that method reads the live setting.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Int32))]
[GlyphNode("QualitySettings/MaxQueuedFrames", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxQueuedFrames_Get")]
public class GlyphQualitySettingsMaxQueuedFrames_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Int32), "maxQueuedFrames_GetData", true, "maxQueuedFrames", false, false)] public GlyphDataPlug maxQueuedFramesPlug;
    public object maxQueuedFrames_GetData()
    {
        // The int is boxed into object on each call.
        return UnityEngine.QualitySettings.maxQueuedFrames;
    }
	public override string GetTooltip()
	{
		return "maxQueuedFrames\r\n\r\nMaximum number of frames queued up by graphics driver.\r\n\r\n";
	}
}
}

/*
 * Sets Unity's QualitySettings.maxQueuedFrames from a node input: Execute reads the socket only if
 * it is active, otherwise reuses the stored field, writes the property, and then returns whatever
 * base.Execute yields.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/MaxQueuedFrames", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxQueuedFrames_Set")]
public class GlyphQualitySettingsMaxQueuedFrames : GlyphOp
{
	/// <summary>
	/// Starts at 0; once a socket value is read, it stays here for later runs in which the socket
	/// is inactive.
	/// </summary>
	public System.Int32 local_maxQueuedFrames = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "maxQueuedFrames", "local_maxQueuedFrames", false, true, false)] public GlyphDataSocket maxQueuedFramesSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (maxQueuedFramesSocket.isItemActive)
		{
			local_maxQueuedFrames = maxQueuedFramesSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.maxQueuedFrames = local_maxQueuedFrames;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "maxQueuedFrames\r\n\r\nMaximum number of frames queued up by graphics driver.\r\n\r\n";
	}
}
}

/*
 * Toggles QualitySettings.realtimeReflectionProbes when the node executes, taking the bool from an
 * active socket or else from the stored field, and then returning the result of base.Execute.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Boolean))]
[GlyphNode("QualitySettings/RealtimeReflectionProbes", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RealtimeReflectionProbes_Set")]
public class GlyphQualitySettingsRealtimeReflectionProbes : GlyphOp
{
	/// <summary>
	/// Starts false, so running the node with no input and no stored value turns realtime
	/// reflection probes off.
	/// </summary>
	public System.Boolean local_realtimeReflectionProbes = new System.Boolean();
	[GlyphDataSocket(typeof(System.Boolean), true, "realtimeReflectionProbes", "local_realtimeReflectionProbes", false, true, false)] public GlyphDataSocket realtimeReflectionProbesSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (realtimeReflectionProbesSocket.isItemActive)
		{
			local_realtimeReflectionProbes = realtimeReflectionProbesSocket.GetData<System.Boolean>();
		}
		// The property is written on every execution, even when the value has not changed.
		UnityEngine.QualitySettings.realtimeReflectionProbes = local_realtimeReflectionProbes;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "realtimeReflectionProbes\r\n\r\nEnables realtime reflection probes.\r\n\r\n";
	}
}
}

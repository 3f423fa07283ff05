/*
 * Node that applies an integer to QualitySettings.maximumLODLevel when executed, preferring an
 * active socket's value and falling back to the stored field; the write happens before
 * base.Execute is called.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/MaximumLODLevel", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaximumLODLevel_Set")]
public class GlyphQualitySettingsMaximumLODLevel : GlyphOp
{
	public System.Int32 local_maximumLODLevel = new System.Int32();
	/// <summary>
	/// The attribute gives the fallback field's name as a string, which matches
	/// local_maximumLODLevel above.
	/// </summary>
	[GlyphDataSocket(typeof(System.Int32), true, "maximumLODLevel", "local_maximumLODLevel", false, true, false)] public GlyphDataSocket maximumLODLevelSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (maximumLODLevelSocket.isItemActive)
		{
			local_maximumLODLevel = maximumLODLevelSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.maximumLODLevel = local_maximumLODLevel;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "maximumLODLevel\r\n\r\nA maximum LOD level. All LOD groups.\r\n\r\n";
	}
}
}

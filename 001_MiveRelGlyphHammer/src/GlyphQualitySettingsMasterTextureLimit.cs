/*
 * Graph node that writes an integer into Unity's QualitySettings.masterTextureLimit each time it
 * executes, taking the value from its socket when that socket is active and otherwise from a
 * stored field, then returning what base.Execute returns.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/MasterTextureLimit", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MasterTextureLimit_Set")]
public class GlyphQualitySettingsMasterTextureLimit : GlyphOp
{
	/// <summary>
	/// Fallback value, 0 from the initializer; it keeps the last value read from the socket between
	/// runs.
	/// </summary>
	public System.Int32 local_masterTextureLimit = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "masterTextureLimit", "local_masterTextureLimit", false, true, false)] public GlyphDataSocket masterTextureLimitSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (masterTextureLimitSocket.isItemActive)
		{
			local_masterTextureLimit = masterTextureLimitSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.masterTextureLimit = local_masterTextureLimit;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "masterTextureLimit\r\n\r\nA texture size limit applied to all textures.\r\n\r\n";
	}
}
}

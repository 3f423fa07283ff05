/*
 * Sets QualitySettings.shadowCascade4Split from a Vector3 input when executed; an active socket
 * replaces the stored vector, which is then written to Unity before base.Execute runs.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.Vector3))]
[GlyphNode("QualitySettings/ShadowCascade4Split", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCascade4Split_Set")]
public class GlyphQualitySettingsShadowCascade4Split : GlyphOp
{
	/// <summary>
	/// Three normalized split positions for four cascades, for example (0.1, 0.3, 0.6); the
	/// initializer gives (0, 0, 0).
	/// </summary>
	public UnityEngine.Vector3 local_shadowCascade4Split = new UnityEngine.Vector3();
	[GlyphDataSocket(typeof(UnityEngine.Vector3), true, "shadowCascade4Split", "local_shadowCascade4Split", false, true, false)] public GlyphDataSocket shadowCascade4SplitSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (shadowCascade4SplitSocket.isItemActive)
		{
			local_shadowCascade4Split = shadowCascade4SplitSocket.GetData<UnityEngine.Vector3>();
		}
		// The whole vector is assigned at once; there is no per-component update.
		UnityEngine.QualitySettings.shadowCascade4Split = local_shadowCascade4Split;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "shadowCascade4Split\r\n\r\nThe normalized cascade start position for a 4 cascade setup. Each member of the vector defines the normalized position of the coresponding cascade with respect to Zero.\r\n\r\n";
	}
}
}

/*
 * Writes an integer to QualitySettings.particleRaycastBudget on execution; the value comes from
 * the socket if it is active, else from the stored field, and control then passes to base.Execute
 * with the same addl argument.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32))]
[GlyphNode("QualitySettings/ParticleRaycastBudget", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ParticleRaycastBudget_Set")]
public class GlyphQualitySettingsParticleRaycastBudget : GlyphOp
{
	/// <summary>
	/// Defaults to 0 through the initializer, so an unconnected node with no stored value sets a
	/// zero budget.
	/// </summary>
	public System.Int32 local_particleRaycastBudget = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "particleRaycastBudget", "local_particleRaycastBudget", false, true, false)] public GlyphDataSocket particleRaycastBudgetSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (particleRaycastBudgetSocket.isItemActive)
		{
			local_particleRaycastBudget = particleRaycastBudgetSocket.GetData<System.Int32>();
		}
		UnityEngine.QualitySettings.particleRaycastBudget = local_particleRaycastBudget;
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "particleRaycastBudget\r\n\r\nBudget for how many ray casts can be performed per frame for approximate collision testing.\r\n\r\n";
	}
}
}

/*
 * Provides the current QualitySettings.particleRaycastBudget as an integer output; it shares the
 * node path with the setter node but uses the functionSignature ParticleRaycastBudget_Get, and its
 * plug pulls from particleRaycastBudget_GetData.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Int32))]
[GlyphNode("QualitySettings/ParticleRaycastBudget", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ParticleRaycastBudget_Get")]
public class GlyphQualitySettingsParticleRaycastBudget_Get : GlyphNoOp
{
    [GlyphDataPlug(typeof(System.Int32), "particleRaycastBudget_GetData", true, "particleRaycastBudget", false, false)] public GlyphDataPlug particleRaycastBudgetPlug;
    public object particleRaycastBudget_GetData()
    {
        // Returns the live value boxed as object.
        return UnityEngine.QualitySettings.particleRaycastBudget;
    }
	public override string GetTooltip()
	{
		return "particleRaycastBudget\r\n\r\nBudget for how many ray casts can be performed per frame for approximate collision testing.\r\n\r\n";
	}
}
}

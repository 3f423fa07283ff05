/*
 * Provides an on-demand output node that returns the Transform of the component fed into its
 * target socket. The value is fetched anew whenever transform_GetData is called, so it follows
 * rewiring without any execution step.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Component/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Transform_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component))]
	[GlyphSupportsSocket(typeof(UnityEngine.Transform))]
	public class GlyphComponentTransform_Get : GlyphNoOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.Transform), "transform_GetData", true, "transform", false, false)]
		public GlyphDataPlug transformPlug;

		public object transform_GetData()
		{
			// An inactive target socket raises GlyphInvalidDataException instead of returning
			// null.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			return _refTarget.transform;
		}

		public override string GetTooltip()
		{
			return "transform\r\n\r\nThe Transform attached to this GameObject.\r\n\r\n";
		}
	}
}

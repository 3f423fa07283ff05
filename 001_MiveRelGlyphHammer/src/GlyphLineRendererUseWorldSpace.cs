/*
 * Graph node that sets a LineRenderer's useWorldSpace flag. It throws when the renderer socket is
 * inactive and takes the flag from the bool socket only when that socket is active. It writes the
 * flag and then returns what the GlyphOp base Execute returns.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof (LineRenderer), typeof (bool))]
	[GlyphNodeAttribute("LineRenderer/UseWorldSpace", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UseWorldSpace_Set")]
	public class GlyphLineRendererUseWorldSpace : GlyphOp {
		public LineRenderer _refTarget;
		[GlyphDataSocketAttribute(typeof (LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Flag written on each run. If the socket stays inactive and nothing else has assigned
		/// this field, the bool default false is written.
		/// </summary>
		public bool local_useWorldSpace;
		[GlyphDataSocketAttribute(typeof (bool), true, "useWorldSpace", "local_useWorldSpace", false, true, false)]
		public GlyphDataSocket useWorldSpaceSocket;



		public override GlyphExecutionPlug[] Execute(object addl = null) {

			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<LineRenderer>();


			if (useWorldSpaceSocket.isItemActive) {
				local_useWorldSpace = useWorldSpaceSocket.GetData<bool>();
			}
			
			
			_refTarget.useWorldSpace = local_useWorldSpace;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "useWorldSpace\r\n" +
			"\r\n" +
			"If enabled, the lines are defined in world space.\r\n" +
			"\r\n";
		}
		
	}
}

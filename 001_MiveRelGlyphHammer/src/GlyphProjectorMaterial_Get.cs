/*
 * Publishes a Projector's material on a data plug. material_GetData fetches the Projector from its
 * socket on every call and throws GlyphInvalidDataException if that socket is inactive. It then
 * caches the Projector in _refTarget and returns its material.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Material) })]
	[GlyphNodeAttribute("Projector/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Get")]
	public class GlyphProjectorMaterial_Get : GlyphNoOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.Material), "material_GetData", true, "material", false, false)]
		public GlyphDataPlug materialPlug;
		
		public object material_GetData( ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			// The material is read fresh on each request, so one assigned after the graph ran is
			// what downstream nodes receive.
			return _refTarget.material;
		}
		
		public override string GetTooltip () {
			return "material\r\n\r\nThe material that will be projected onto every object.\r\n\r\n";
		}
	}
}

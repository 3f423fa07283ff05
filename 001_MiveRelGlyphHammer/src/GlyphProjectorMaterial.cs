/*
 * Assigns the material a Projector projects. Execute requires an active target socket and stores
 * the supplied Projector in _refTarget. It takes a Material from its socket when that socket is
 * active, or else keeps local_material, then assigns it and continues through the base class.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	
	[GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Projector), typeof(UnityEngine.Material) })]
	[GlyphNodeAttribute("Projector/Material", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Material_Set")]
	public class GlyphProjectorMaterial : GlyphOp {
		public UnityEngine.Projector _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Projector), true, "Projector", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.Material local_material;
		// Unlike the other value sockets, this attribute names no backing field: it passes null
		// where the others pass their local_ field name.
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "material", null, false, true, false)]
		public GlyphDataSocket materialSocket;
		
		public override GlyphExecutionPlug[] Execute( System.Object addl = null ) {
			if( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Projector>();
			if( materialSocket.isItemActive )
				local_material = materialSocket.GetData<UnityEngine.Material>();
			// An inactive material socket reassigns whatever local_material already holds.
			_refTarget.material = local_material;
			return base.Execute(addl);
		}
		
		public override string GetTooltip () {
			return "material\r\n\r\nThe material that will be projected onto every object.\r\n\r\n";
		}
	}
}

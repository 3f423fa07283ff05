/*
 * Outputs the worldToLocalMatrix of a Renderer supplied by the graph as a Matrix4x4 from a
 * GlyphNoOp node. worldToLocalMatrix_GetData, named by string in the plug attribute, throws
 * GlyphInvalidDataException when the renderer socket is inactive. Otherwise it fetches the
 * renderer into _refTarget and returns its matrix boxed as object, a copy of the struct. The value
 * is read again on each call.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/WorldToLocalMatrix", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "WorldToLocalMatrix_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer))]
	[GlyphSupportsSocket(typeof(UnityEngine.Matrix4x4))]
	public class GlyphRendererWorldToLocalMatrix_Get : GlyphNoOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlugAttribute(typeof(UnityEngine.Matrix4x4), "worldToLocalMatrix_GetData", true, "worldToLocalMatrix", false, default(bool))]
		public GlyphDataPlug worldToLocalMatrixPlug;
		
		// Methods
		public object worldToLocalMatrix_GetData() {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			return this._refTarget.worldToLocalMatrix;
		}
		
		public override string GetTooltip()
		{
			return "worldToLocalMatrix\r\n\r\nMatrix that transforms a point from world space into local space (Read Only).\r\n\r\n";
		}
	
	}
}

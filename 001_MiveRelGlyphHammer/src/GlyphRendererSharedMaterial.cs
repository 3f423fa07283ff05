/*
 * Assigns a Material to the sharedMaterial of a Renderer taken from the graph when the node
 * executes. Execute needs the renderer socket active and throws GlyphInvalidDataException
 * otherwise, before any material is read or assigned. The material socket is optional: while
 * inactive, local_sharedMaterial keeps its earlier reference and is assigned again.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("Renderer/SharedMaterial", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "SharedMaterial_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Renderer), typeof(UnityEngine.Material))]
	public class GlyphRendererSharedMaterial : GlyphOp
	{
	
		// Fields
		public Renderer _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Renderer), true, "Renderer", (string)null, default(bool), true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Material local_sharedMaterial;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "sharedMaterial", (string)null, default(bool), true, false)]
		public GlyphDataSocket sharedMaterialSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( !this._refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(this._refTargetSocket);
			}
			// The renderer is fetched anew on each run; _refTarget only holds the most recent one.
			this._refTarget = this._refTargetSocket.GetData<UnityEngine.Renderer>();
			if ( this.sharedMaterialSocket.isItemActive )
			{
				this.local_sharedMaterial = this.sharedMaterialSocket.GetData<UnityEngine.Material>();
			}
			this._refTarget.sharedMaterial = this.local_sharedMaterial;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "sharedMaterial\r\n\r\nThe shared material of this object.\r\n\r\n";
		}

	}
}

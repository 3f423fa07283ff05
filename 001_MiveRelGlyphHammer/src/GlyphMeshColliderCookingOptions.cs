/*
 * Assigns the cookingOptions of a MeshCollider during graph execution, taking the
 * MeshColliderCookingOptions value from its socket when active and from local_cookingOptions
 * otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Physics/MeshCollider/CookingOptions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CookingOptions_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(MeshCollider),typeof(MeshColliderCookingOptions)})]
	public class GlyphMeshColliderCookingOptions : GlyphOp
	{
		public MeshCollider _refTarget;
		[GlyphDataSocket(typeof(MeshCollider), true, label: "MeshCollider", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// A flags enum; the whole value is assigned, so options not present in it are turned off
		// rather than kept from the collider.
		public MeshColliderCookingOptions local_cookingOptions;
		[GlyphDataSocket(typeof(MeshColliderCookingOptions), true, label: "cookingOptions", dataFieldName: "local_cookingOptions")]
		public GlyphDataSocket cookingOptionsSocket;
		
		// Throws when the MeshCollider socket is inactive; the options socket is optional and
		// falls back to the stored field.
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<MeshCollider>();
			if (cookingOptionsSocket.isItemActive) {
				local_cookingOptions = cookingOptionsSocket.GetData<MeshColliderCookingOptions>();
			}
			_refTarget.cookingOptions = local_cookingOptions;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "cookingOptions\r\n\r\nOptions used to enable or disable certain features in mesh cooking.\r\n\r\n";
		}
 	}
}

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific to get .mainAsset
	[GlyphSupportsPlug(new System.Type[] { typeof(AssetBundle) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Object) })]
	[GlyphNode("AssetBundle/MainAsset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainAsset_Get")]
	public class GlyphAssetBundleMainAsset_Get : GlyphNoOp
	{
		//op variables
		public AssetBundle _refTarget = default(AssetBundle);
		// This getter has no execution flow. The bundle is read lazily each time the plug is
		// queried.
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// mainAsset_GetData throws GlyphInvalidDataException when the AssetBundle input is
		// unconnected.
		[GlyphDataPlug(typeof(Object), "mainAsset_GetData", true, "mainAsset", false, false)]
		public GlyphDataPlug mainAssetPlug;
		//data plug functions
		public object mainAsset_GetData()
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//get the variable reference
			_refTarget =_refTargetSocket.GetData<AssetBundle>();
			// The value is read fresh on every query, not cached. It reflects the bundle at the
			// time it is asked for.
			return _refTarget.mainAsset;
		}
		//code tooltip
		public override string GetTooltip()
		{
			return "mainAsset\r\n\r\nMain asset that was supplied when building the asset bundle (Read Only).\r\n\r\n";
		}
	}
}

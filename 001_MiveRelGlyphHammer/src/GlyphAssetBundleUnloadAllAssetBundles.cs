/*
 * Exposes the static AssetBundle.UnloadAllAssetBundles as a node. Execute reads the optional flag
 * and unloads every loaded bundle, then continues the flow.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of UnloadAllAssetBundles
	[GlyphSupportsPlug(new System.Type[] { typeof(bool) })]
	[GlyphNode("AssetBundle/UnloadAllAssetBundles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnloadAllAssetBundles (unloadAllObjects)")]
	public class GlyphAssetBundleUnloadAllAssetBundles : GlyphOp
	{
		//op variables
		public bool local_unloadAllObjects = default(bool);
		// Optional: the value comes from local_unloadAllObjects, which starts false and keeps the
		// last value read.
		[GlyphDataSocket(typeof(bool), true, "unloadAllObjects", "local_unloadAllObjects", false, true, false)]
		public GlyphDataSocket unloadAllObjectsSocket;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get the variable data
			if (unloadAllObjectsSocket.isItemActive)
				local_unloadAllObjects = unloadAllObjectsSocket.GetData<bool>();
			//flow
			AssetBundle.UnloadAllAssetBundles(local_unloadAllObjects);
			
			// Flow continues only after all bundles have been unloaded.
			return base.Execute(addl);
		}
		//code tooltip
		public override string GetTooltip()
		{
			// Per the tooltip, the flag also decides whether objects already loaded from bundles
			// are unloaded.
			return "Void AssetBundle.UnloadAllAssetBundles(Bool unloadAllObjects)\r\n\r\nUnloads all currently loaded Asset Bundles.\r\n\r\nunloadAllObjectsDetermines whether the current instances of objects loaded from Asset Bundles will also be unloaded.\r\n";
		}
	}
}

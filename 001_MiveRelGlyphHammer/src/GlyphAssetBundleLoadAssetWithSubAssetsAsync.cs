/*
 * Wraps AssetBundle.LoadAssetWithSubAssetsAsync as a node. Execute takes a required bundle and an
 * optional name, starts the asynchronous load, and stores the returned AssetBundleRequest in
 * retValue. ResultGetData returns that request to the result plug. The request is stored before
 * execution continues downstream, so later nodes read this run's request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadAssetWithSubAssetsAsync
	[GlyphSupportsPlug(new System.Type[] { typeof(AssetBundle), typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundleRequest) })]
	[GlyphNode("AssetBundle/LoadAssetWithSubAssetsAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAssetWithSubAssetsAsync (name)")]
	public class GlyphAssetBundleLoadAssetWithSubAssetsAsync : GlyphOp
	{
		//op variables
		public AssetBundle _refTarget = default(AssetBundle);
		// Execute checks this socket first and throws GlyphInvalidDataException when nothing
		// active feeds it.
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Carries over between runs: it starts null and changes only when nameSocket is active.
		public string local_name = default(string);
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		// Holds the request from the latest Execute, and is null before the first run.
		public AssetBundleRequest retValue = default(AssetBundleRequest);
		[GlyphDataPlug(typeof(AssetBundleRequest), "ResultGetData", true, "AssetBundleRequest", false, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<AssetBundle>();
			// When inactive, the previous name is reused instead of being reset.
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
			//flow
			retValue = _refTarget.LoadAssetWithSubAssetsAsync(local_name);
			
			// The order matters: retValue is set first, so anything triggered by base.Execute sees
			// the current request.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Reads the cached request only, so calling this does not start another load.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// Fixed text that does not depend on the node's current inputs.
			return "AssetBundleRequest AssetBundle.LoadAssetWithSubAssetsAsync(String name)\r\n\r\nLoads asset with sub assets with name from the bundle asynchronously.\r\n\r\nname\r\n";
		}
	}
}

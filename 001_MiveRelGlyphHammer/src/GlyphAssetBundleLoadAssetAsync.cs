/*
 * Exposes AssetBundle.LoadAssetAsync as a graph node. Execute requires a bundle on
 * _refTargetSocket and optionally reads a name, then starts the asynchronous load and keeps the
 * returned request in retValue. ResultGetData hands that stored request to anything wired to the
 * result plug. Until Execute has run, the plug yields null.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadAssetAsync
	[GlyphSupportsPlug(new System.Type[] { typeof(AssetBundle), typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundleRequest) })]
	[GlyphNode("AssetBundle/LoadAssetAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAssetAsync (name)")]
	public class GlyphAssetBundleLoadAssetAsync : GlyphOp
	{
		//op variables
		public AssetBundle _refTarget = default(AssetBundle);
		// Required input: Execute throws GlyphInvalidDataException when this socket is inactive,
		// before anything else is read.
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Keeps its last value between runs, so an unconnected name socket reuses the previous
		// name, or null on the first run.
		public string local_name = default(string);
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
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
			// Skipping the read when inactive leaves local_name unchanged rather than clearing it.
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
			//flow
			retValue = _refTarget.LoadAssetAsync(local_name);
			
			// The request is stored before flow continues, so downstream nodes that read the
			// result see this run's request.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the cached request without starting a new load, so repeated reads between
			// runs give the same object.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The segments are separated by \r\n, so the text appears as separate lines wherever
			// the tooltip is shown.
			return "AssetBundleRequest AssetBundle.LoadAssetAsync(String name)\r\n\r\nAsynchronously loads asset with name from the bundle.\r\n\r\nname\r\n";
		}
	}
}

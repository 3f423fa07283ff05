/*
 * Exposes AssetBundle.LoadAssetWithSubAssets as a node. Execute needs a bundle, optionally takes a
 * name, loads synchronously and caches the Object[] it gets back. ResultGetData serves that array
 * through the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadAssetWithSubAssets
	[GlyphSupportsPlug(new System.Type[] { typeof(AssetBundle), typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Object) })]
	[GlyphNode("AssetBundle/LoadAssetWithSubAssets", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAssetWithSubAssets (name)")]
	public class GlyphAssetBundleLoadAssetWithSubAssets : GlyphOp
	{
		//op variables
		public AssetBundle _refTarget = default(AssetBundle);
		// Required socket: if it is inactive, Execute throws before reading the name or touching
		// the bundle.
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Persists across runs and starts as null, so an unconnected name socket passes the last
		// name, or null, to the load.
		public string local_name = default(string);
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		// Stays null until the first Execute, and after that holds the array from the most recent
		// run.
		public Object[] retValue = default(Object[]);
		[GlyphDataPlug(typeof(Object[]), "ResultGetData", true, "Object", true, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<AssetBundle>();
			// The name is read only when its socket is active; otherwise the stored value stands.
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
			//flow
			retValue = _refTarget.LoadAssetWithSubAssets(local_name);
			
			// The array is assigned before base.Execute, so nodes later in the flow can read the
			// fresh result.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the array cached by the last run and does not load again.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The text is fixed and is not built from current inputs.
			return "Object[] AssetBundle.LoadAssetWithSubAssets(String name)\r\n\r\nLoads asset and sub assets with name from the bundle.\r\n\r\nname\r\n";
		}
	}
}

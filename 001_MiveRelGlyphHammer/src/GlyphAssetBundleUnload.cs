/*
 * Exposes AssetBundle.Unload as a node with no output. Execute requires a bundle and reads an
 * optional flag, then unloads that bundle and continues the flow.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of Unload
	[GlyphSupportsPlug(new System.Type[] { typeof(AssetBundle), typeof(bool) })]
	[GlyphNode("AssetBundle/Unload", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Unload (unloadAllLoadedObjects)")]
	public class GlyphAssetBundleUnload : GlyphOp
	{
		//op variables
		public AssetBundle _refTarget = default(AssetBundle);
		// Required: if this socket is inactive, Execute throws before Unload is ever called.
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to false, so the flag stays false unless a true value has been read from its
		// socket.
		public bool local_unloadAllLoadedObjects = default(bool);
		[GlyphDataSocket(typeof(bool), true, "unloadAllLoadedObjects", "local_unloadAllLoadedObjects", false, true, false)]
		public GlyphDataSocket unloadAllLoadedObjectsSocket;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throw an exception if a required data plug is missing
			if (!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			//Get the variable data
			_refTarget =_refTargetSocket.GetData<AssetBundle>();
			// When inactive, the last flag read is reused, not reset to false.
			if (unloadAllLoadedObjectsSocket.isItemActive)
				local_unloadAllLoadedObjects = unloadAllLoadedObjectsSocket.GetData<bool>();
			//flow
			_refTarget.Unload(local_unloadAllLoadedObjects);
			
			// Execution moves on only after Unload has returned.
			return base.Execute(addl);
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The tooltip gives the parameter name but no description for it.
			return "Void AssetBundle.Unload(Bool unloadAllLoadedObjects)\r\n\r\nUnloads all assets in the bundle.\r\n\r\nunloadAllLoadedObjects\r\n";
		}
	}
}

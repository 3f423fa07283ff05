/*
 * Wraps one property and several methods of a Unity AssetBundle as graph nodes. Every node takes
 * the bundle from a required _refTargetSocket and throws GlyphInvalidDataException when that
 * socket is inactive, before any bundle member is touched. Call nodes derive from GlyphOp: Execute
 * fetches the bundle, copies any active name socket into local_name, calls the bundle method,
 * caches the answer in retValue for ResultGetData, and then returns base.Execute(addl). The
 * isStreamedSceneAssetBundle node derives from GlyphNoOp and performs the same check and fetch
 * inside its getter on every read.
 */
using MiveRel.GlyphHammer;

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// GlyphSupportsSocket names the output type (bool). GlyphSupportsPlug names the input types in
	/// socket order: the bundle first, then the name.
	/// </summary>
	[GlyphNode("AssetBundle/Contains", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Contains (name)")]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphSupportsPlug(typeof(AssetBundle), typeof(string))]

	public class GlyphAssetBundleContains : GlyphOp
	{
		/// <summary>
		/// hasPriority is set only on the bundle socket in each node of this file. The fourth
		/// argument is null because there is no fallback field, so the bundle must always come from
		/// the graph.
		/// </summary>
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;


		/// <summary>
		/// The bundle read at the last Execute. It is overwritten on each run and never used as a
		/// fallback.
		/// </summary>
		public AssetBundle _refTarget;

		public string local_name;

		public bool retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// This check comes first, so an unconnected bundle fails with this socket named in the
			// exception before the name input is read.
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();

			// The name is optional. An inactive socket reuses local_name, which is null if it was
			// never set, and that value is passed to Contains as it is.
			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			retValue = _refTarget.Contains(local_name);

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool AssetBundle.Contains(String name)\r\n\r\nCheck if an AssetBundle contains a specific object.\r\n\r\nname\r\n";
		}
	}

	[GlyphNode("AssetBundle/GetAllAssetNames", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAllAssetNames ()")]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphSupportsPlug(typeof(AssetBundle))]

	public class GlyphAssetBundleGetAllAssetNames : GlyphOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The fifth argument is true on this plug and on the other array-valued plugs (scene
		/// paths, all assets), and false on single-value plugs. GlyphSupportsSocket above lists
		/// only the element type, string.
		/// </summary>
		[GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true, false)]
		public GlyphDataPlug result;


		public AssetBundle _refTarget;

		/// <summary>
		/// The array from the last Execute, or null before the first run.
		/// </summary>
		public string[] retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();


			retValue = _refTarget.GetAllAssetNames();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "String[] AssetBundle.GetAllAssetNames()\r\n\r\nReturn all asset names in the AssetBundle.\r\n\r\n";
		}
	}

	[GlyphNode("AssetBundle/GetAllScenePaths", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAllScenePaths ()")]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphSupportsPlug(typeof(AssetBundle))]

	public class GlyphAssetBundleGetAllScenePaths : GlyphOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true, false)]
		public GlyphDataPlug result;


		public AssetBundle _refTarget;

		public string[] retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();


			retValue = _refTarget.GetAllScenePaths();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "String[] AssetBundle.GetAllScenePaths()\r\n\r\nReturn all the scene asset paths (paths to *.unity assets) in the AssetBundle.\r\n\r\n";
		}
	}

	[GlyphNode("AssetBundle/IsStreamedSceneAssetBundle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsStreamedSceneAssetBundle_Get")]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphSupportsPlug(typeof(AssetBundle))]

	public class GlyphAssetBundleIsStreamedSceneAssetBundle_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "isStreamedSceneAssetBundle_GetData", true, "isStreamedSceneAssetBundle", false, false)]
		public GlyphDataPlug isStreamedSceneAssetBundlePlug;


		public AssetBundle _refTarget;

		/// <summary>
		/// Unlike the GlyphOp nodes, this validates on each read of the plug, so an unconnected
		/// bundle throws from the getter itself.
		/// </summary>
		public object isStreamedSceneAssetBundle_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();

			// Returned boxed as bool and not kept in a field, so each read queries the bundle
			// again.
			return _refTarget.isStreamedSceneAssetBundle;
		}

		public override string GetTooltip()
		{
			return "isStreamedSceneAssetBundle\r\n\r\nReturn true if the AssetBundle is a streamed scene AssetBundle.\r\n\r\n";
		}
	}

	[GlyphNode("AssetBundle/LoadAllAssets", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAllAssets ()")]
	[GlyphSupportsSocket(typeof(UnityEngine.Object))]
	[GlyphSupportsPlug(typeof(AssetBundle))]

	public class GlyphAssetBundleLoadAllAssets : GlyphOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Object[]), "ResultGetData", true, "Object", true, false)]
		public GlyphDataPlug result;


		public AssetBundle _refTarget;

		public UnityEngine.Object[] retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();


			// Loads synchronously inside Execute. The async node below returns at once with an
			// AssetBundleRequest instead.
			retValue = _refTarget.LoadAllAssets();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Object[] AssetBundle.LoadAllAssets()\r\n\r\nLoads all assets contained in the asset bundle.\r\n\r\n";
		}
	}

	[GlyphNode("AssetBundle/LoadAllAssetsAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAllAssetsAsync ()")]
	[GlyphSupportsSocket(typeof(AssetBundleRequest))]
	[GlyphSupportsPlug(typeof(AssetBundle))]

	public class GlyphAssetBundleLoadAllAssetsAsync : GlyphOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(AssetBundleRequest), "ResultGetData", true, "AssetBundleRequest", false, false)]
		public GlyphDataPlug result;


		public AssetBundle _refTarget;

		/// <summary>
		/// Stored as soon as the request is created, so readers of the plug receive it whether or
		/// not loading has finished.
		/// </summary>
		public AssetBundleRequest retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();


			retValue = _refTarget.LoadAllAssetsAsync();

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "AssetBundleRequest AssetBundle.LoadAllAssetsAsync()\r\n\r\nLoads all assets contained in the asset bundle asynchronously.\r\n\r\n";
		}
	}

	[GlyphNode("AssetBundle/LoadAsset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAsset (name)")]
	[GlyphSupportsSocket(typeof(UnityEngine.Object))]
	[GlyphSupportsPlug(typeof(AssetBundle), typeof(string))]

	public class GlyphAssetBundleLoadAsset : GlyphOp
	{
		[GlyphDataSocket(typeof(AssetBundle), true, "AssetBundle", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;

		[GlyphDataPlug(typeof(UnityEngine.Object), "ResultGetData", true, "Object", false, false)]
		public GlyphDataPlug result;


		public AssetBundle _refTarget;

		public string local_name;

		public UnityEngine.Object retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }

			_refTarget = _refTargetSocket.GetData<AssetBundle>();

			// Same optional-name rule as Contains: an inactive socket sends the stored local_name,
			// which may be null.
			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			// The asset is stored as a plain UnityEngine.Object, so consumers must cast it to the
			// specific asset type they expect.
			retValue = _refTarget.LoadAsset(local_name);

			return base.Execute(addl);
		}

		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "UnityObject AssetBundle.LoadAsset(String name)\r\n\r\nLoads asset with name from the bundle.\r\n\r\nname\r\n";
		}
	}

}

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//------------------------------------------------------------------------------------------------------------------
	// 'Load'
	/// <summary>
	/// UnityObject Resources.Load(String path)
	/// 
	/// Loads an asset stored at path in a Resources folder.
	/// 
	/// pathPathname of the target folder. When using the empty string (i.e., ""), the function will load the entire contents of the Resources folder.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(Object)
	)]
	[GlyphNode("Resources/Load", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Load (path)" )]
	public class GlyphResourcesLoad : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the path socket is not connected, the path from the previous run or the value
			// set in the field is reused. A path only ever gets replaced, never cleared back to
			// empty.
			if ( pathSocket.isItemActive ) local_path = pathSocket.GetData<string>();
			// The result is stored so that ResultGetData can hand it out later. Downstream nodes
			// see null until this node has executed at least once.
			retValue = Resources.Load(local_path);
			// The base call comes after the load so that nodes run next can already read the
			// result.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_path;
//GLYPH#00 -   End initialization - Version 1.8


		//------------------------------------------------------------------------------------------------------------------
		// Function
		public Object retValue;
		/// <summary>
		/// The attribute names ResultGetData as a string, so that method name must match exactly.
		/// </summary>
		[GlyphDataPlug(typeof(Object), "ResultGetData", true, "Object", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the value from the most recent Execute without loading again.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "UnityObject Resources.Load(String path)\r\n\r\nLoads an asset stored at path in a Resources folder.\r\n\r\npathPathname of the target folder. When using the empty string (i.e., \"\"), the function will load the entire contents of the Resources folder.\r\nsystemTypeInstanceType filter for objects returned.\r\n";}
	} //GlyphResourcesLoad

	//------------------------------------------------------------------------------------------------------------------
	// 'LoadAll'
	/// <summary>
	/// Object[] Resources.LoadAll(String path)
	/// 
	/// Loads all assets in a folder or file at path in a Resources folder.
	/// 
	/// pathPathname of the target folder. When using the empty string (i.e., ""), the function will load the entire contents of the Resources folder.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(Object)
	)]
	[GlyphNode("Resources/LoadAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAll (path)" )]
	public class GlyphResourcesLoadAll_1 : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// An unconnected socket keeps the last path. The tooltip notes that an empty path
			// loads the whole Resources folder, so an empty string here is not harmless.
			if ( pathSocket.isItemActive ) local_path = pathSocket.GetData<string>();
			// The array from this call is kept whole. Its length depends on the folder's contents
			// and can be zero.
			retValue = Resources.LoadAll(local_path);
			// The base call is made after retValue is assigned so that the next nodes see the new
			// array.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_path;
//GLYPH#00 -   End initialization - Version 1.8


		//------------------------------------------------------------------------------------------------------------------
		// Function
		public Object[] retValue;
		/// <summary>
		/// The extra true flag, compared with the single-object Load node, marks this plug as
		/// carrying an array.
		/// </summary>
		[GlyphDataPlug(typeof(Object[]), "ResultGetData", true, "Object", true, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the array from the last run, or null before the first run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Object[] Resources.LoadAll(String path)\r\n\r\nLoads all assets in a folder or file at path in a Resources folder.\r\n\r\npathPathname of the target folder. When using the empty string (i.e., \"\"), the function will load the entire contents of the Resources folder.\r\nsystemTypeInstanceType filter for objects returned.\r\n";}
	} //GlyphResourcesLoadAll_1

	//------------------------------------------------------------------------------------------------------------------
	// 'LoadAsync'
	/// <summary>
	/// ResourceRequest Resources.LoadAsync(String path)
	/// 
	/// Asynchronously loads an asset stored at path in a Resources folder.
	/// 
	/// pathPathname of the target folder. When using the empty string (i.e., ""), the function will load the entire contents of the Resources folder.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(ResourceRequest)
	)]
	[GlyphNode("Resources/LoadAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadAsync (path)" )]
	public class GlyphResourcesLoadAsync : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous path is reused, as in the other
			// Resources nodes.
			if ( pathSocket.isItemActive ) local_path = pathSocket.GetData<string>();
			// Only the request object is stored. The asset itself arrives later through the
			// request, so downstream nodes must wait on it rather than read the asset at once.
			retValue = Resources.LoadAsync(local_path);
			// Execution continues right away, without waiting for the load to finish.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_path;
//GLYPH#00 -   End initialization - Version 1.8


		//------------------------------------------------------------------------------------------------------------------
		// Function
		public ResourceRequest retValue;
		/// <summary>
		/// The plug exposes the request, not the loaded asset.
		/// </summary>
		[GlyphDataPlug(typeof(ResourceRequest), "ResultGetData", true, "ResourceRequest", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the request from the last run, or null before the first run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "ResourceRequest Resources.LoadAsync(String path)\r\n\r\nAsynchronously loads an asset stored at path in a Resources folder.\r\n\r\npathPathname of the target folder. When using the empty string (i.e., \"\"), the function will load the entire contents of the Resources folder.\r\nsystemTypeInstanceType filter for objects returned.\r\ntype\r\n";}
	} //GlyphResourcesLoadAsync

	//------------------------------------------------------------------------------------------------------------------
	// 'UnloadAsset'
	/// <summary>
	/// Void Resources.UnloadAsset(UnityObject assetToUnload)
	/// 
	/// Unloads assetToUnload from memory.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(Object)
	)]
	[GlyphNode("Resources/UnloadAsset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnloadAsset (assetToUnload)" )]
	public class GlyphResourcesUnloadAsset : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// An unconnected socket leaves the asset from the previous run in place, so running
			// the node twice unloads the same asset again.
			if ( assetToUnloadSocket.isItemActive ) local_assetToUnload = assetToUnloadSocket.GetData<Object>();
			// Nothing is returned or stored, so this node offers no data plug.
			Resources.UnloadAsset(local_assetToUnload);
			// The base call decides the next execution step once the unload call has returned.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(Object), true, "assetToUnload", null, false, true, false)]
		public GlyphDataSocket assetToUnloadSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public Object local_assetToUnload;
//GLYPH#00 -   End initialization - Version 1.8


		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Void Resources.UnloadAsset(UnityObject assetToUnload)\r\n\r\nUnloads assetToUnload from memory.\r\n\r\nassetToUnload\r\n";}
	} //GlyphResourcesUnloadAsset

	//------------------------------------------------------------------------------------------------------------------
	// 'UnloadUnusedAssets'
	/// <summary>
	/// AsyncOperation Resources.UnloadUnusedAssets()
	/// 
	/// Unloads assets that are not used.
	/// 
	/// Object on which you can yield to wait until the operation completes.
	/// </summary>
	[GlyphSupportsSocket(
		 typeof(AsyncOperation)
	)]
	[GlyphNode("Resources/UnloadUnusedAssets", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnloadUnusedAssets ()" )]
	public class GlyphResourcesUnloadUnusedAssets : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// Takes no inputs. The operation is kept so that downstream nodes can wait for it to
			// complete.
			retValue = Resources.UnloadUnusedAssets();
			// Execution continues without waiting for the unload to finish.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		public AsyncOperation retValue;
		/// <summary>
		/// The plug exposes the AsyncOperation, which stays null until the node has executed.
		/// </summary>
		[GlyphDataPlug(typeof(AsyncOperation), "ResultGetData", true, "AsyncOperation", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the operation started by the last run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "AsyncOperation Resources.UnloadUnusedAssets()\r\n\r\nUnloads assets that are not used.\r\n\r\nObject on which you can yield to wait until the operation completes.\r\n";}
	} //GlyphResourcesUnloadUnusedAssets
} //MiveRel.GlyphHammer

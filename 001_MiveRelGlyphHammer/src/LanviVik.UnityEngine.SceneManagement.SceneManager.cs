using UnityEngine;
using UnityEngine.SceneManagement;

namespace MiveRel.GlyphHammer
{
	//------------------------------------------------------------------------------------------------------------------
	// 'CreateScene'
	/// <summary>
	/// Scene SceneManager.CreateScene(String sceneName)
	/// 
	/// Create an empty new Scene at runtime with the given name.
	/// 
	/// sceneNameThe name of the new Scene. It cannot be empty or null, or same as the name of the existing Scenes.
	/// A reference to the new Scene that was created, or an invalid Scene if creation failed.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/CreateScene", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CreateScene (sceneName)" )]
	public class GlyphSceneManagerCreateScene : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous name is reused. Running the node again
			// with the same name repeats a name that the tooltip says must be unique, so the
			// engine may return an invalid Scene.
			if ( sceneNameSocket.isItemActive ) local_sceneName = sceneNameSocket.GetData<string>();
			// Per the tooltip, a failed creation yields an invalid Scene rather than an exception.
			// Downstream nodes should check it, for example with the IsValid node.
			retValue = SceneManager.CreateScene(local_sceneName);
			// The base call runs after the result is stored, so the next nodes can read the new
			// Scene.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Data Socket
		[GlyphDataSocket(typeof(string), true, "sceneName", "local_sceneName", false, true, false)]
		public GlyphDataSocket sceneNameSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_sceneName;
//GLYPH#00 -   End initialization - Version 1.8
 public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene from the last run, or a default Scene before any run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.CreateScene(String sceneName)\r\n\r\nCreate an empty new Scene at runtime with the given name.\r\n\r\nsceneNameThe name of the new Scene. It cannot be empty or null, or same as the name of the existing Scenes.\r\nA reference to the new Scene that was created, or an invalid Scene if creation failed.\r\n";}
	} //GlyphSceneManagerCreateScene

	//------------------------------------------------------------------------------------------------------------------
	// 'GetActiveScene'
	/// <summary>
	/// Scene SceneManager.GetActiveScene()
	/// 
	/// Gets the currently active Scene.
	/// 
	/// The active Scene.
	/// </summary>
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/GetActiveScene", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetActiveScene ()" )]
	public class GlyphSceneManagerGetActiveScene : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Data Socket
		public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// Taken once per execution. If the active scene changes later, this output keeps the
			// old Scene until the node runs again.
			retValue = SceneManager.GetActiveScene();
			// The base call runs after the active scene is stored.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene captured at the last execution.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.GetActiveScene()\r\n\r\nGets the currently active Scene.\r\n\r\nThe active Scene.\r\n";}
	} //GlyphSceneManagerGetActiveScene

	//------------------------------------------------------------------------------------------------------------------
	// 'GetSceneAt'
	/// <summary>
	/// Scene SceneManager.GetSceneAt(Int index)
	/// 
	/// Get the Scene at index in the SceneManager's list of loaded Scenes.
	/// 
	/// indexIndex of the Scene to get. Index must be greater than or equal to 0 and less than SceneManager.sceneCount.
	/// A reference to the Scene at the index specified.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(int)
	)]
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/GetSceneAt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSceneAt (index)" )]
	public class GlyphSceneManagerGetSceneAt : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous index is reused, which starts at 0. The
			// tooltip requires the index to lie between 0 and sceneCount minus 1. For example,
			// with 2 loaded scenes only 0 and 1 are accepted.
			if ( indexSocket.isItemActive ) local_index = indexSocket.GetData<int>();
			// No range check is done here, so an out-of-range index reaches the engine call
			// directly.
			retValue = SceneManager.GetSceneAt(local_index);
			// The base call runs after the result is stored.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public int local_index;
//GLYPH#00 -   End initialization - Version 1.8
 public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene from the last run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.GetSceneAt(Int index)\r\n\r\nGet the Scene at index in the SceneManager's list of loaded Scenes.\r\n\r\nindexIndex of the Scene to get. Index must be greater than or equal to 0 and less than SceneManager.sceneCount.\r\nA reference to the Scene at the index specified.\r\n";}
	} //GlyphSceneManagerGetSceneAt

	//------------------------------------------------------------------------------------------------------------------
	// 'GetSceneByBuildIndex'
	/// <summary>
	/// Scene SceneManager.GetSceneByBuildIndex(Int buildIndex)
	/// 
	/// Get a Scene struct from a build index.
	/// 
	/// buildIndexBuild index as shown in the Build Settings window.
	/// A reference to the Scene, if valid. If not, an invalid Scene is returned.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(int)
	)]
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/GetSceneByBuildIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSceneByBuildIndex (buildIndex)" )]
	public class GlyphSceneManagerGetSceneByBuildIndex : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous build index is reused. Its initial
			// value is 0.
			if ( buildIndexSocket.isItemActive ) local_buildIndex = buildIndexSocket.GetData<int>();
			// Per the tooltip, an unknown index gives an invalid Scene rather than an exception.
			retValue = SceneManager.GetSceneByBuildIndex(local_buildIndex);
			// The base call runs after the result is stored.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(int), true, "buildIndex", "local_buildIndex", false, true, false)]
		public GlyphDataSocket buildIndexSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public int local_buildIndex;
//GLYPH#00 -   End initialization - Version 1.8
 public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene from the last run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.GetSceneByBuildIndex(Int buildIndex)\r\n\r\nGet a Scene struct from a build index.\r\n\r\nbuildIndexBuild index as shown in the Build Settings window.\r\nA reference to the Scene, if valid. If not, an invalid Scene is returned.\r\n";}
	} //GlyphSceneManagerGetSceneByBuildIndex

	//------------------------------------------------------------------------------------------------------------------
	// 'GetSceneByName'
	/// <summary>
	/// Scene SceneManager.GetSceneByName(String name)
	/// 
	/// Searches through the Scenes loaded for a Scene with the given name.
	/// 
	/// nameName of Scene to find.
	/// A reference to the Scene, if valid. If not, an invalid Scene is returned.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/GetSceneByName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSceneByName (name)" )]
	public class GlyphSceneManagerGetSceneByName : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous name is reused.
			if ( nameSocket.isItemActive ) local_name = nameSocket.GetData<string>();
			// Only scenes that are already loaded are searched. When there is no match, the result
			// is an invalid Scene and no exception is thrown.
			retValue = SceneManager.GetSceneByName(local_name);
			// The base call runs after the result is stored.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_name;
//GLYPH#00 -   End initialization - Version 1.8
 public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene from the last run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.GetSceneByName(String name)\r\n\r\nSearches through the Scenes loaded for a Scene with the given name.\r\n\r\nnameName of Scene to find.\r\nA reference to the Scene, if valid. If not, an invalid Scene is returned.\r\n";}
	} //GlyphSceneManagerGetSceneByName

	//------------------------------------------------------------------------------------------------------------------
	// 'GetSceneByPath'
	/// <summary>
	/// Scene SceneManager.GetSceneByPath(String scenePath)
	/// 
	/// Searches all Scenes loaded for a Scene that has the given asset path.
	/// 
	/// scenePathPath of the Scene. Should be relative to the project folder. Like: "Assets/MyScenes/MyScene.unity".
	/// A reference to the Scene, if valid. If not, an invalid Scene is returned.
	/// </summary>
	[GlyphSupportsPlug(
		 typeof(string)
	)]
	[GlyphSupportsSocket(
		 typeof(Scene)
	)]
	[GlyphNode("SceneManager/GetSceneByPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSceneByPath (scenePath)" )]
	public class GlyphSceneManagerGetSceneByPath : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// When the socket is unconnected, the previous path is reused.
			if ( scenePathSocket.isItemActive ) local_scenePath = scenePathSocket.GetData<string>();
			// The tooltip expects a path relative to the project folder. Only loaded scenes are
			// searched, and an invalid Scene comes back when nothing matches.
			retValue = SceneManager.GetSceneByPath(local_scenePath);
			// The base call runs after the result is stored.
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataSocket(typeof(string), true, "scenePath", "local_scenePath", false, true, false)]
		public GlyphDataSocket scenePathSocket;
//GLYPH#00 - Begin initialization - Version 1.8
public string local_scenePath;
//GLYPH#00 -   End initialization - Version 1.8
 public Scene retValue;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		[GlyphDataPlug(typeof(Scene), "ResultGetData", true, "Scene", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// Returns the Scene from the last run.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Scene SceneManager.GetSceneByPath(String scenePath)\r\n\r\nSearches all Scenes loaded for a Scene that has the given asset path.\r\n\r\nscenePathPath of the Scene. Should be relative to the project folder. Like: \"AssetsMyScenesMyScene.unity\".\r\nA reference to the Scene, if valid. If not, an invalid Scene is returned.\r\n";}
	} //GlyphSceneManagerGetSceneByPath
} //MiveRel.GlyphHammer

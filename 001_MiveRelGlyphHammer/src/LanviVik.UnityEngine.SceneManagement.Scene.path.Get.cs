/*
 * Gives a scene's asset path as a string output that is recomputed on every read; the node has no
 * execution step. path_GetData throws GlyphInvalidDataException for an inactive Scene input,
 * otherwise stores the scene in _refTarget and returns Scene.path.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(UnityEngine.SceneManagement.Scene)
	)]
	[GlyphSupportsSocket(
		 typeof(string)
	)]
	[GlyphNode("Scene/Path", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Path_Get")]
	public class GlyphScenePath_Get : GlyphNoOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Reference Target
		public UnityEngine.SceneManagement.Scene _refTarget;

		//------------------------------------------------------------------------------------------------------------------
		// Reference Socket
		[GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "Scene", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//------------------------------------------------------------------------------------------------------------------
		// Function
		/// <summary>
		/// path
		/// 
		/// Returns the relative path of the scene. Like: "Assets/MyScenes/MyScene.unity".
		/// </summary>
		[GlyphDataPlug(typeof(string), "path_GetData", true, "path", false, false)]
		public GlyphDataPlug pathPlug;
		/// <summary>
		/// The pathPlug attribute calls this method by the string "path_GetData"; rename both or
		/// neither.
		/// </summary>
		public object path_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			// The field keeps this copy of the scene after the read returns, until the next
			// successful read replaces it.
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// The path is returned exactly as Scene.path supplies it, with no trimming or
			// separator change.
			return _refTarget.path;
		} //path_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "path\r\n\r\nReturns the relative path of the scene. Like: \"AssetsMyScenesMyScene.unity\".\r\n\r\n";}
	} //GlyphScenePath_Get
} //MiveRel.GlyphHammer

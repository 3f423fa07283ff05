/*
 * Turns Scene.isLoaded into a bool output that is evaluated whenever it is read, not when the
 * graph executes. isLoaded_GetData throws GlyphInvalidDataException if the Scene input is
 * inactive, otherwise saves the scene in _refTarget and returns isLoaded.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(UnityEngine.SceneManagement.Scene)
	)]
	[GlyphSupportsSocket(
		 typeof(bool)
	)]
	[GlyphNode("Scene/IsLoaded", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsLoaded_Get")]
	public class GlyphSceneIsLoaded_Get : GlyphNoOp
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
		/// isLoaded
		/// 
		/// Returns true if the scene is loaded.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "isLoaded_GetData", true, "isLoaded", false, false)]
		public GlyphDataPlug isLoadedPlug;
		/// <summary>
		/// Named by string in the isLoadedPlug attribute, so both must be renamed together.
		/// </summary>
		public object isLoaded_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			// _refTarget is overwritten on each successful read, so it holds the last scene
			// fetched by this getter.
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// The flag is boxed and returned; no earlier answer is reused.
			return _refTarget.isLoaded;
		} //isLoaded_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "isLoaded\r\n\r\nReturns true if the scene is loaded.\r\n\r\n";}
	} //GlyphSceneIsLoaded_Get
} //MiveRel.GlyphHammer

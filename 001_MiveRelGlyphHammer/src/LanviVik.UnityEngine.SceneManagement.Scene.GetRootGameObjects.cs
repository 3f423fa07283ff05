/*
 * Runs Scene.GetRootGameObjects during execution and keeps the array for the result output.
 * Execute requires an active Scene input, throwing GlyphInvalidDataException otherwise, stores the
 * scene in _refTarget and the array in retValue, then calls base.Execute. ResultGetData only hands
 * back retValue, so a read before any successful Execute yields null, and later reads see the
 * array from the most recent run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(UnityEngine.SceneManagement.Scene)
	)]
	[GlyphSupportsSocket(
		 typeof(GameObject)
	)]
	[GlyphNode("Scene/GetRootGameObjects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetRootGameObjects ()")]
	public class GlyphSceneGetRootGameObjects : GlyphOp
	{
		//------------------------------------------------------------------------------------------------------------------
		// Reference Target
		public UnityEngine.SceneManagement.Scene _refTarget;

		//------------------------------------------------------------------------------------------------------------------
		// Reference Socket
		[GlyphDataSocket(typeof(UnityEngine.SceneManagement.Scene), true, "Scene", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//------------------------------------------------------------------------------------------------------------------
		// Execution
		public override GlyphExecutionPlug[] Execute (object addl = null)
		{
			// A throw here leaves retValue holding the previous run's array.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();
			retValue = _refTarget.GetRootGameObjects();
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		public GameObject[] retValue;
		[GlyphDataPlug(typeof(GameObject[]), "ResultGetData", true, "GameObject", true, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// The same array reference goes to every reader, so changing its elements changes what
		/// later readers get until the next Execute replaces it.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "GameObject[] Scene.GetRootGameObjects()\r\n\r\nReturns all the root game objects in the scene.\r\n\r\nAn array of game objects.\r\n";}
	} //GlyphSceneGetRootGameObjects
} //MiveRel.GlyphHammer

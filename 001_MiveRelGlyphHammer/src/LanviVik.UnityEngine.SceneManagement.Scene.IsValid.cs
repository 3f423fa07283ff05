/*
 * Tests a scene with Scene.IsValid during execution and publishes the answer as a bool output.
 * Execute throws GlyphInvalidDataException when the Scene input is inactive; otherwise it copies
 * the scene into _refTarget, saves the IsValid result in retValue and passes on to base.Execute.
 * The output is read from retValue, not recomputed, so it only changes when the node runs again.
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
	[GlyphNode("Scene/IsValid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsValid ()")]
	public class GlyphSceneIsValid : GlyphOp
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
			// Throwing skips the assignment below, so retValue keeps whatever the last successful
			// run stored.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();
			retValue = _refTarget.IsValid();
			return base.Execute (addl);
		} //Execute

		//------------------------------------------------------------------------------------------------------------------
		// Function
		public bool retValue;
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		/// <summary>
		/// retValue starts false, so a read before the first run gives the same answer as an
		/// invalid scene; the bool is boxed on each read.
		/// </summary>
		public object ResultGetData() {return retValue;}

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "Bool Scene.IsValid()\r\n\r\nWhether this is a valid scene.\nA scene may be invalid if, for example, you tried to open a scene that does not exist. In this case, the scene returned from EditorSceneManager.OpenScene would return False for IsValid.\r\n\r\nWhether this is a valid scene.\r\n";}
	} //GlyphSceneIsValid
} //MiveRel.GlyphHammer

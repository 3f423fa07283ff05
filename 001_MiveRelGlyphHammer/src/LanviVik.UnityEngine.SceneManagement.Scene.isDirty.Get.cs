/*
 * Reads Scene.isDirty on demand and offers it as a bool output; the node has no execution step.
 * Each pull through isDirtyPlug calls isDirty_GetData, which rejects an inactive Scene input with
 * GlyphInvalidDataException, stores the scene in _refTarget and returns the flag as it stands at
 * that moment.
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
	[GlyphNode("Scene/IsDirty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsDirty_Get")]
	public class GlyphSceneIsDirty_Get : GlyphNoOp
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
		/// isDirty
		/// 
		/// Returns true if the scene is modifed.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "isDirty_GetData", true, "isDirty", false, false)]
		public GlyphDataPlug isDirtyPlug;
		public object isDirty_GetData()
		{
			// The guard runs before GetData, so no value is fetched from an inactive input and
			// _refTarget keeps its last scene.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// The bool is boxed to object to fit the getter signature the plug uses, and is read
			// fresh on every pull.
			return _refTarget.isDirty;
		} //isDirty_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "isDirty\r\n\r\nReturns true if the scene is modifed.\r\n\r\n";}
	} //GlyphSceneIsDirty_Get
} //MiveRel.GlyphHammer

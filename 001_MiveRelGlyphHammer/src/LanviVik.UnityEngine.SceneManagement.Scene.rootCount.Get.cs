/*
 * Publishes the number of root transforms of a scene as an int output read on demand, with no
 * execution step. rootCount_GetData throws GlyphInvalidDataException when the Scene input is
 * inactive, then copies the scene into _refTarget and returns rootCount.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(
		 typeof(UnityEngine.SceneManagement.Scene)
	)]
	[GlyphSupportsSocket(
		 typeof(int)
	)]
	[GlyphNode("Scene/RootCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RootCount_Get")]
	public class GlyphSceneRootCount_Get : GlyphNoOp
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
		/// rootCount
		/// 
		/// The number of root transforms of this scene.
		/// </summary>
		[GlyphDataPlug(typeof(int), "rootCount_GetData", true, "rootCount", false, false)]
		public GlyphDataPlug rootCountPlug;
		/// <summary>
		/// Tied to rootCountPlug through the string "rootCount_GetData" in its attribute, so the
		/// names must change together.
		/// </summary>
		public object rootCount_GetData()
		{
			// Checking first means an inactive input surfaces as an exception on read, not as a
			// count of 0.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// The count is read again on every pull, so a later read reflects the scene as it is
			// at that moment.
			return _refTarget.rootCount;
		} //rootCount_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "rootCount\r\n\r\nThe number of root transforms of this scene.\r\n\r\n";}
	} //GlyphSceneRootCount_Get
} //MiveRel.GlyphHammer

/*
 * Reports a scene's build index as an int output of a node without an execution step.
 * buildIndex_GetData runs on every read of the plug: it throws GlyphInvalidDataException for an
 * inactive Scene input, otherwise copies the scene into _refTarget and returns its buildIndex.
 * Nothing but _refTarget is kept between reads, so two reads can differ if the input changes
 * between them.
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
	[GlyphNode("Scene/BuildIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BuildIndex_Get")]
	public class GlyphSceneBuildIndex_Get : GlyphNoOp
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
		/// buildIndex
		/// 
		/// Returns the index of the scene in the Build Settings. Always returns -1 if the scene was loaded through an AssetBundle.
		/// </summary>
		[GlyphDataPlug(typeof(int), "buildIndex_GetData", true, "buildIndex", false, false)]
		public GlyphDataPlug buildIndexPlug;
		/// <summary>
		/// The plug attribute refers to this method by the string "buildIndex_GetData", so the two
		/// names must stay in step.
		/// </summary>
		public object buildIndex_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// No range check is made here, so a -1 passes through unchanged and readers of the
			// plug have to test for it themselves.
			return _refTarget.buildIndex;
		} //buildIndex_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "buildIndex\r\n\r\nReturns the index of the scene in the Build Settings. Always returns -1 if the scene was loaded through an AssetBundle.\r\n\r\n";}
	} //GlyphSceneBuildIndex_Get
} //MiveRel.GlyphHammer

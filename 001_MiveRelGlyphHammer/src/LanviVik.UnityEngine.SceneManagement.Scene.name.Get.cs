/*
 * Exposes a scene's name as a string output, computed each time the output is read. name_GetData
 * insists on an active Scene input, throwing GlyphInvalidDataException otherwise, then copies the
 * scene into _refTarget and returns Scene.name straight through.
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
	[GlyphNode("Scene/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
	public class GlyphSceneName_Get : GlyphNoOp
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
		/// name
		/// 
		/// Returns the name of the scene.
		/// </summary>
		[GlyphDataPlug(typeof(string), "name_GetData", true, "name", false, false)]
		public GlyphDataPlug namePlug;
		/// <summary>
		/// The namePlug attribute locates this getter through the string "name_GetData", so the two
		/// names have to match.
		/// </summary>
		public object name_GetData()
		{
			// With the input inactive the read fails outright instead of producing a fallback
			// name.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.SceneManagement.Scene>();

			// The string reference is returned as it is, with no copy or null check made here.
			return _refTarget.name;
		} //name_GetData

		//------------------------------------------------------------------------------------------------------------------
		// Get tooltip
		public override string GetTooltip() {return "name\r\n\r\nReturns the name of the scene.\r\n\r\n";}
	} //GlyphSceneName_Get
} //MiveRel.GlyphHammer

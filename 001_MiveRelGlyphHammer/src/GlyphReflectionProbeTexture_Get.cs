/*
 * Reads the texture of a ReflectionProbe on demand through texture_GetData, the getter named by
 * the texture plug. The node defines no Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/Texture",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Texture_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(UnityEngine.Texture))]
	public class GlyphReflectionProbeTexture_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Texture), "texture_GetData", true, "texture", false, false)]
		public GlyphDataPlug texturePlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException when the probe socket is inactive. Texture is a
		/// reference type, so the caller receives the probe's texture object itself rather than a
		/// copy.
		/// </summary>
		public object texture_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.texture;
			
		}
		public override string GetTooltip()
		{			
			return "texture\r\n\r\nTexture which is passed to the shader of the objects in the vicinity of the reflection probe (Read Only).\r\n\r\n";
		}
	}
	
}

/*
 * Reads textureHDRDecodeValues, a Vector4, from a ReflectionProbe on demand through
 * textureHDRDecodeValues_GetData. This node only reads and defines no Execute of its own.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("ReflectionProbe/TextureHDRDecodeValues",100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureHDRDecodeValues_Get")]
	[GlyphSupportsPlug(typeof(UnityEngine.ReflectionProbe))]
	[GlyphSupportsSocket(typeof(UnityEngine.Vector4))]
	public class GlyphReflectionProbeTextureHDRDecodeValues_Get : GlyphNoOp
	{
		public UnityEngine.ReflectionProbe         _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.ReflectionProbe), true, "ReflectionProbe", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket     _refTargetSocket ;
		
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector4), "textureHDRDecodeValues_GetData", true, "textureHDRDecodeValues", false, false)]
		public GlyphDataPlug textureHDRDecodeValuesPlug ;
							
		/// <summary>
		/// Throws GlyphInvalidDataException if the probe socket is inactive. Otherwise it stores
		/// the probe in _refTarget and returns the Vector4 as a boxed copy.
		/// </summary>
		public object textureHDRDecodeValues_GetData()
		{
			// SOCKETS ERROR HANDLING
			if ( _refTargetSocket.isItemActive == false )
			{ throw new GlyphInvalidDataException(_refTargetSocket); } 
			// VARIABLES BINDING 
			this._refTarget    = _refTargetSocket.GetData<UnityEngine.ReflectionProbe>();
			return _refTarget.textureHDRDecodeValues;
			
		}
		public override string GetTooltip()
		{			
			return "textureHDRDecodeValues\r\n\r\nHDR decode values of the reflection probe texture.\r\n\r\n";
		}
	}
	
}

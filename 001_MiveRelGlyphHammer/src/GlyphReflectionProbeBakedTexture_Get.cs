/*
 * Graph node that exposes the bakedTexture of a ReflectionProbe as a Texture output and performs
 * no action on execution. bakedTexture_GetData, named by string in the plug attribute, provides
 * the value. It validates the probe socket, caches the probe in _refTarget and returns the texture
 * reference as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BakedTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BakedTexture_Get")]
	[GlyphSupportsPlug( typeof(ReflectionProbe))]
	[GlyphSupportsSocket( typeof(Texture))]
	public class GlyphReflectionProbeBakedTexture_Get : GlyphNoOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Texture), "bakedTexture_GetData", true, "bakedTexture")]
		public GlyphDataPlug bakedTexturePlug;
		
		/// <summary>
		/// Returns whatever reference the probe currently holds, including null if it has none. It
		/// throws only when the probe socket itself is inactive.
		/// </summary>
		public object bakedTexture_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();return _refTarget.bakedTexture;}
		
		public override string GetTooltip()
		{ 
			return
				"bakedTexture\r\n" +
				"\r\n" +
				"Reference to the baked texture of the reflection probe's surrounding.\r\n" + 
				"\r\n"
				;
		}
	}
}

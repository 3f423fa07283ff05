/*
 * Graph node that assigns a Texture to the bakedTexture of a ReflectionProbe. Execute throws
 * GlyphInvalidDataException when the probe socket is inactive. Otherwise it fetches the probe,
 * updates local_bakedTexture only from an active bakedTexture socket, writes the field to the
 * probe, and then defers to the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("ReflectionProbe/BakedTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BakedTexture_Set")]
	[GlyphSupportsPlug( typeof(ReflectionProbe), typeof(Texture))]
	public class GlyphReflectionProbeBakedTexture : GlyphOp
	{
		public ReflectionProbe _refTarget;
		[GlyphDataSocket(typeof(ReflectionProbe), true, "ReflectionProbe", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// A reference type, so for a new instance it is null unless assigned elsewhere.
		/// </summary>
		public Texture local_bakedTexture;
		[GlyphDataSocket(typeof(Texture), true, "bakedTexture", null)]
		public GlyphDataSocket bakedTextureSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<ReflectionProbe>();
			// When the socket is inactive and the field was never filled, null is what gets
			// assigned to the probe's bakedTexture.
			if ( bakedTextureSocket.isItemActive ) local_bakedTexture = bakedTextureSocket.GetData<Texture>();
			_refTarget.bakedTexture = local_bakedTexture;
			return base.Execute( addl );
		}
		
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

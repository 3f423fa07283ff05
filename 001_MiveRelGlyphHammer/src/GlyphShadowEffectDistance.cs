/*
 * Graph node that sets the effectDistance of a UI Shadow. Execute throws GlyphInvalidDataException
 * when the Shadow socket is inactive. Otherwise it resolves the Shadow, reads a Vector2 from the
 * effectDistance socket if that socket is active, assigns it and returns base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Shadow/EffectDistance",
		100,
		100,
		0,
		8,
		0,
		20,
		0,
		false,
		false,
		false,
		true, 
		null,
		functionSignature = "EffectDistance_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.Vector2)})]
    
	public class GlyphShadowEffectDistance : GlyphOp
	{	
		public UnityEngine.UI.Shadow _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Shadow),true,"Shadow",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Defaults to (0, 0) before any input. When the effectDistance socket is inactive, the
			// last Vector2 read is written again.
			public UnityEngine.Vector2 local_effectDistance;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2),true,"effectDistance", "local_effectDistance")]
			public GlyphDataSocket effectDistanceSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow>();
			if (effectDistanceSocket.isItemActive == true)
				local_effectDistance = effectDistanceSocket.GetData<UnityEngine.Vector2>();
				
				
			_refTarget.effectDistance = local_effectDistance;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "effectDistance\r\n\r\nHow far is the shadow from the graphic.\r\n\r\n" ;
		}
	}
}

/*
 * Graph node that sets the effect color of a UI Shadow. Execute requires an active Shadow socket
 * and otherwise throws GlyphInvalidDataException. It reads a Color from the effectColor socket
 * when that socket is active, assigns it and returns base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Shadow/EffectColor",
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
		functionSignature = "EffectColor_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.Color)})]
    
	public class GlyphShadowEffectColor : GlyphOp
	{	
		public UnityEngine.UI.Shadow _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Shadow),true,"Shadow",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Color struct assigned to the Shadow. All channels are zero before any input, and an
			// inactive effectColor socket reuses the last color read.
			public UnityEngine.Color local_effectColor;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.Color),true,"effectColor", "local_effectColor")]
			public GlyphDataSocket effectColorSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow>();
			if (effectColorSocket.isItemActive == true)
				local_effectColor = effectColorSocket.GetData<UnityEngine.Color>();
				
				
			_refTarget.effectColor = local_effectColor;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "effectColor\r\n\r\nColor for the effect.\r\n\r\n" ;
		}
	}
}

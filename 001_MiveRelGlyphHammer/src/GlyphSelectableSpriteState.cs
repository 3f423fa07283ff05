/*
 * Graph node that assigns a SpriteState to a UI Selectable. Execute requires an active Selectable
 * socket and reads the SpriteState from its socket when that socket is active. It assigns the
 * value and then returns base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/SpriteState",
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
		functionSignature = "SpriteState_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.UI.SpriteState)})]
    
	public class GlyphSelectableSpriteState : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// SpriteState is a struct, so without any input this holds the default value. With the
			// spriteState socket inactive, the last value read is assigned again.
			public UnityEngine.UI.SpriteState local_spriteState;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.UI.SpriteState),true,"spriteState")]
			public GlyphDataSocket spriteStateSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (spriteStateSocket.isItemActive == true)
				local_spriteState = spriteStateSocket.GetData<UnityEngine.UI.SpriteState>();
				
			
			// The assignment happens on every run, even when no new SpriteState was read this
			// time.
			_refTarget.spriteState = local_spriteState;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "spriteState\r\n\r\nThe SpriteState for this selectable object.\r\n\r\n" ;
		}
	}
}

/*
 * Graph node that sets the interactable flag on a UI Selectable. Execute reads the target from its
 * socket, takes the bool from the interactable socket when that socket is active, and writes it to
 * the Selectable.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/Interactable",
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
		functionSignature = "Interactable_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(bool)})]
    
	public class GlyphSelectableInteractable : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Holds the value written to the target. When the interactable socket is inactive, the
			// previous value stays in use; before any input it is false.
			public bool local_interactable;
			
			[GlyphDataSocketAttribute(typeof(bool),true,"interactable", "local_interactable")]
			public GlyphDataSocket interactableSocket;
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (interactableSocket.isItemActive == true)
				local_interactable = interactableSocket.GetData<bool>();
				
				
			_refTarget.interactable = local_interactable;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "interactable\r\n\r\nUI.Selectable.interactable.\r\n\r\n" ;
		}
	}
}

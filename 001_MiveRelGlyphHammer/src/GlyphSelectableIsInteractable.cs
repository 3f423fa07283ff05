/*
 * Graph node that asks whether a UI Selectable is interactable. Execute stores the answer in
 * retValue, and ResultGetData hands that stored value out through the result plug, so a read only
 * reflects the most recent Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/IsInteractable",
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
		functionSignature = "IsInteractable ()"
		)]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Selectable))]
    
	public class GlyphSelectableIsInteractable : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			public bool retValue;
			[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean")]
			public GlyphDataPlug result; 
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
				
			retValue = _refTarget.IsInteractable();
				
			return base.Execute(addl);
		}
		/// <summary>
		/// Returns the boxed value cached by Execute, which is false if Execute has not yet run.
		/// The string in the result plug attribute matches this method's name.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		} 

		public override string GetTooltip()
		{
			return "Bool Selectable.IsInteractable()\r\n\r\nUI.Selectable.IsInteractable.\r\n\r\n" ;
		}
				
	}
}

/*
 * Graph node that selects a UI Selectable by calling Select on it. Its only input is the
 * Selectable socket, which must be active or Execute throws GlyphInvalidDataException.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/Select",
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
		functionSignature = "Select ()"
		)]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Selectable))]
    
	public class GlyphSelectableSelect : GlyphOp
	{	
		/// <summary>
		/// Overwritten on every Execute with the Selectable read from the socket, so it holds the
		/// last target used.
		/// </summary>
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
				
			_refTarget.Select();
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Selectable.Select()\r\n\r\nSelects this Selectable.\r\n\r\n" ;
		}
	}
}

/*
 * Graph node that assigns a Navigation setting to a UI Selectable. Execute requires an active
 * Selectable socket and otherwise throws GlyphInvalidDataException. It then copies the navigation
 * socket's value when present and assigns it before handing off to base.Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/Navigation",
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
		functionSignature = "Navigation_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.UI.Navigation)})]
    
	public class GlyphSelectableNavigation : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Navigation is a struct, so this holds the default Navigation value until the socket
			// first supplies data. When the socket is inactive, it keeps the last supplied value
			// across runs.
			public UnityEngine.UI.Navigation local_navigation;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Navigation),true,"navigation")]
			public GlyphDataSocket navigationSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (navigationSocket.isItemActive == true)
				local_navigation = navigationSocket.GetData<UnityEngine.UI.Navigation>();
				
			
			_refTarget.navigation = local_navigation;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "navigation\r\n\r\nThe Navigation setting for this selectable object.\r\n\r\n" ;
		}
	}
}

/*
 * Graph node with no execution step that exposes a UI Selectable's Navigation through a data plug.
 * The value is read from the target only when navigation_GetData is called.
 */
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
		functionSignature = "Navigation_Get"
		)]
    [GlyphSupportsSocket(typeof(UnityEngine.UI.Navigation))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Selectable))]
    
	public class GlyphSelectableNavigation_Get : GlyphNoOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			[GlyphDataPlugAttribute( typeof(UnityEngine.UI.Navigation), "navigation_GetData", true, "navigation")]
			public GlyphDataPlug navigationPlug;
			
				
		/// <summary>
		/// Resolves the target anew on every call, so the result follows whatever is connected at
		/// that moment. Throws GlyphInvalidDataException when the Selectable socket is inactive.
		/// </summary>
		public object navigation_GetData()
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
				
			return _refTarget.navigation;
		}

		public override string GetTooltip()
		{
			return "navigation\r\n\r\nThe Navigation setting for this selectable object.\r\n\r\n" ;
		}
				
	}
}

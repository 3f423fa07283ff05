/*
 * Node that writes the target Transform's hasChanged flag. The Transform must come through the
 * target socket, and the flag value comes from its own socket when that socket is active,
 * otherwise from local_hasChanged.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// hasChanged
	/// 
	/// Has the transform changed since the last time the flag was set to 'false'?
	/// 
	/// </summary>
	[GlyphNode( "Transform/HasChanged", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "HasChanged_Set" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(bool))]
	public class GlyphTransformHasChanged : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public bool local_hasChanged;
		[GlyphDataSocket( typeof(bool), true, "hasChanged", "local_hasChanged", false, true, false )] public GlyphDataSocket hasChangedSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
            // An inactive value socket leaves local_hasChanged as last stored, and that value is
            // written again.
            if( hasChangedSocket.isItemActive )
            {
                local_hasChanged = hasChangedSocket.GetData<bool>();
            }
			// Unity sets the flag back to true on the next change to position, rotation, scale or
			// parent. Writing false therefore starts a fresh watch, and writing true marks the
			// transform as changed by hand.
			_refTarget.hasChanged = local_hasChanged;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "hasChanged\r\n\r\nHas the transform changed since the last time the flag was set to 'false'?\r\n\r\n";
		}

	}
}

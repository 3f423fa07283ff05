using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// hasChanged
	/// 
	/// Has the transform changed since the last time the flag was set to 'false'?
	/// 
	/// </summary>
	[GlyphNode( "Transform/HasChanged", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "HasChanged_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(bool))]
	public class GlyphTransformHasChanged_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		/// <summary>
		/// The target socket has priority and must be active to read the flag.
		/// </summary>
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(bool), "hasChanged_GetData",  true, "hasChanged",  false, false )] public GlyphDataPlug hasChangedPlug;
		/// <summary>
		/// Reports whether the transform changed since the flag was last set to false.
		/// </summary>
		public object hasChanged_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        // An inactive target throws rather than reporting false.
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    // Reading does not clear the flag. Only the setter node resets it.
		    return _refTarget.hasChanged;
		}
		public override string GetTooltip()
		{
			return "hasChanged\r\n\r\nHas the transform changed since the last time the flag was set to 'false'?\r\n\r\n";
		}

	}
}

using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Getter for a dismissal for any reason. This is wider than dismissedByUser.
    /// </summary>
    [GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Dismissed", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "Dismissed_Get")]
    public class GlyphToastDismissed_Get  : GlyphNoOp
    {
        
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  itemName: "Toast", variableName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), deferToMethod: "dismissed_GetData", hasPriority: true, itemName: "dismissed")]
		public GlyphDataPlug dismissedPlug;
		// Resolved lazily on each pull, because a GlyphNoOp does not run Execute logic.
		public object dismissed_GetData()
		{
			// A connected Toast is required. Without one the pull throws
			// GlyphInvalidDataException.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();
			return _refTarget.dismissed;
		}
        public override string GetTooltip()
        {
return 
@"dismissed

true if toast notification was dismissed (for any reason).

";
        }
    }
}

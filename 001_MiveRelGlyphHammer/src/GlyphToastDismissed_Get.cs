/*
 * Graph node giving a bool output that says whether a Toast was dismissed for any reason, a
 * broader test than the dismissedByUser node. When pulled, it requires an active Toast socket,
 * throwing GlyphInvalidDataException otherwise. It then fetches the Toast into _refTarget and
 * reads dismissed.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Dismissed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Dismissed_Get")]
    public class GlyphToastDismissed_Get  : GlyphNoOp
    {
        
        // Refreshed on every pull from the socket.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), getDataName: "dismissed_GetData", hasPriority: true, label: "dismissed")]
		public GlyphDataPlug dismissedPlug;
		public object dismissed_GetData()
		{
			// Fails fast because no stored target exists.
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

/*
 * Graph node that hides a Toast notification when executed. It throws GlyphInvalidDataException if
 * the Toast socket is inactive. Otherwise it fetches the Toast into _refTarget, calls Hide on it
 * and continues with the base execution result.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Hide", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Hide ()")]
    public class GlyphToastHide  : GlyphOp
    {
        
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Checked before Hide, so nothing is called when no Toast is connected.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Fetched anew on every run. The stored field is never used as a fallback.
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();

			_refTarget.Hide();
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"Void Toast.Hide()

Hide displayed toast notification.

";
        }
    }
}

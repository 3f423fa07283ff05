/*
 * Graph node that displays a Toast notification when executed. The Toast socket must be active, or
 * GlyphInvalidDataException is thrown. The Toast is then fetched into _refTarget, Show is called
 * on it, and the base execution result is returned.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Show", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Show ()")]
    public class GlyphToastShow  : GlyphOp
    {
        
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Guards the Show call. An unconnected Toast aborts the step instead of acting on a
			// stale one.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Refetched on each execution.
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();

			_refTarget.Show();
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"Void Toast.Show()

Show toast notification.

";
        }
    }
}

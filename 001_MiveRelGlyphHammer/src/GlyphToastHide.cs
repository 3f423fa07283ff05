using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Hides the connected toast, then continues the execution flow.
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Hide", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "Hide ()")]
    public class GlyphToastHide  : GlyphOp
    {
        
        // Holds only the toast from the latest run.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  itemName: "Toast", variableName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// A Toast input is mandatory. Without one, execution throws and the outgoing plugs are
			// not reached.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();

			// Hide runs before base.Execute, so later nodes see the toast already hidden.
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

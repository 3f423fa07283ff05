using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Shows the connected toast, then continues the execution flow.
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphNode("Toast/Show", nodeX:100, nodeY:100, xMargin:0, yMargin:8, xSize:0, ySize:20, extraInt:0, repeatedSizing:false, useLocking:false, useOffsetGeometry:false, useCache:true, tooltip:null, functionSignature = "Show ()")]
    public class GlyphToastShow  : GlyphOp
    {
        
        // Overwritten on each run from the socket.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  itemName: "Toast", variableName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Throws without a connected Toast, so an old toast is never shown again by accident.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();

			// Show is called before base.Execute, so downstream nodes run after the toast is
			// shown.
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

/*
 * Graph node that writes a string into a Toast's arguments when executed. The Toast socket must be
 * active, or GlyphInvalidDataException is thrown before anything is assigned. The arguments socket
 * is optional: when it is inactive, the stored local_arguments is written instead. Control then
 * passes to the base execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.Toast), typeof(string)})]
    [GlyphNode("Toast/Arguments", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Arguments_Set")]
    public class GlyphToastArguments  : GlyphOp
    {
        
        // Filled from the socket on every Execute, and only after the activity check passes.
        public UnityEngine.WSA.Toast _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.WSA.Toast),  hasPriority: true,  label: "Toast", dataFieldName: null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        // Written to the toast even when its socket is inactive, so a value kept from an earlier
        // run or from serialization can be applied again.
        public string local_arguments;
		[GlyphDataSocket(typeof(string), hasPriority: true,  label: "arguments", dataFieldName: "local_arguments")]
		public GlyphDataSocket argumentsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Checked before the arguments socket is read, so a missing target aborts the whole
			// step.
			if(!_refTargetSocket.isItemActive){
			    throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.WSA.Toast>();
			if(argumentsSocket.isItemActive){
			    local_arguments = argumentsSocket.GetData<string>();
			}

			_refTarget.arguments = local_arguments;
			return base.Execute(addl);
        }

        public override string GetTooltip()
        {
return 
@"arguments

Arguments to be passed for application when toast notification is activated.

";
        }
    }
}

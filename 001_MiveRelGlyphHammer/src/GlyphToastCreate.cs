/*
 * Graph node that builds a toast notification from an XML string and exposes the result on a Toast
 * output. On execution the xml comes from its socket if active, otherwise from local_xml.
 * Toast.Create's result is stored in retValue, which ResultGetData returns to any node pulling the
 * output, so pulls see the toast from the latest execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphSupportsPlug(new Type[] { typeof(string)})]
    [GlyphNode("Toast/Create", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Create (xml)")]
    public class GlyphToastCreate  : GlyphOp
    {
        // Fallback XML used when the socket is inactive. It persists between runs.
        public string local_xml;
		[GlyphDataSocket(typeof(string), hasPriority: true,  label: "xml", dataFieldName: "local_xml")]
		public GlyphDataSocket xmlSocket;
        // Set only by Execute, and replaced on each run. Pulls made before any run return whatever
        // it already holds.
        public UnityEngine.WSA.Toast retValue;
		[GlyphDataPlug(typeof(UnityEngine.WSA.Toast), getDataName: "ResultGetData", hasPriority: true, label: "Toast")]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(xmlSocket.isItemActive){
			    local_xml = xmlSocket.GetData<string>();
			}


            retValue = UnityEngine.WSA.Toast.Create(local_xml);

			return base.Execute(addl);
        }
			// Named by the plug's getDataName. Returns the stored Toast without creating a new
			// one.
			public object ResultGetData()
			{
				return retValue;
			}

        public override string GetTooltip()
        {
return 
@"Toast Toast.Create(String xml)

Create toast notification.

xmlXML document with tile data.
imageUri to image to show on a toast, can be empty, in that case text-only notification will be shown.
textA text to display on a toast notification.
A toast object for further work with created notification or null, if creation of toast failed.
";
        }
    }
}

/*
 * Graph node that turns a ToastTemplate value into that template's XML string on execution and
 * exposes it on a string output. The template comes from templSocket when active, otherwise from
 * local_templ. The returned string is stored in retValue, which ResultGetData hands out, so a
 * connected Create node can be fed XML produced here once this node has run.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(string)})]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.WSA.ToastTemplate)})]
    [GlyphNode("Toast/GetTemplate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetTemplate (templ)")]
    public class GlyphToastGetTemplate  : GlyphOp
    {
        // Enum value applied when the socket is inactive. It persists between runs.
        public UnityEngine.WSA.ToastTemplate local_templ;
		[GlyphDataSocket(typeof(UnityEngine.WSA.ToastTemplate), hasPriority: true,  label: "templ", dataFieldName: "local_templ")]
		public GlyphDataSocket templSocket;
        // Replaced by each Execute. Pulls read the latest stored string.
        public string retValue;
		[GlyphDataPlug(typeof(string), getDataName: "ResultGetData", hasPriority: true, label: "String")]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(templSocket.isItemActive){
			    local_templ = templSocket.GetData<UnityEngine.WSA.ToastTemplate>();
			}


            // A static call, so no Toast instance is needed here.
            retValue = UnityEngine.WSA.Toast.GetTemplate(local_templ);

			return base.Execute(addl);
        }
			public object ResultGetData()
			{
				return retValue;
			}

        public override string GetTooltip()
        {
return 
@"String Toast.GetTemplate(ToastTemplate templ)

Get template XML for toast notification.

templA template identifier.
string, which is an empty XML document to be filled and used for toast notification.
";
        }
    }
}

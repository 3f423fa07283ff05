/*
 * Graph node that creates a toast from an image and a text string, the two-argument overload
 * sharing the Toast/Create path with the XML variant. On execution each string is taken from its
 * socket when that socket is active, otherwise from its stored field. The two sockets are
 * independent, so one may be live while the other falls back. The resulting Toast is kept in
 * retValue and handed out by ResultGetData.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.WSA.Toast)})]
    [GlyphSupportsPlug(new Type[] { typeof(string), typeof(string)})]
    [GlyphNode("Toast/Create", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Create (image, text)")]
    public class GlyphToastCreate_1  : GlyphOp
    {
        // Image argument. It is kept between runs and used whenever imageSocket is inactive.
        public string local_image;
		[GlyphDataSocket(typeof(string), hasPriority: true,  label: "image", dataFieldName: "local_image")]
		public GlyphDataSocket imageSocket;
        // Text argument, with the same fallback rule as local_image.
        public string local_text;
		[GlyphDataSocket(typeof(string), hasPriority: true,  label: "text", dataFieldName: "local_text")]
		public GlyphDataSocket textSocket;
        public UnityEngine.WSA.Toast retValue;
		[GlyphDataPlug(typeof(UnityEngine.WSA.Toast), getDataName: "ResultGetData", hasPriority: true, label: "Toast")]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if(imageSocket.isItemActive){
			    local_image = imageSocket.GetData<string>();
			}
			// Checked separately from the image socket, so a stale text can pair with a fresh
			// image.
			if(textSocket.isItemActive){
			    local_text = textSocket.GetData<string>();
			}


            // Argument order is image first, then text, matching the two-string Create overload.
            retValue = UnityEngine.WSA.Toast.Create(local_image, local_text);

			return base.Execute(addl);
        }
			// Returns the Toast from the latest Execute. It is not rebuilt on pull.
			public object ResultGetData()
			{
				return retValue;
			}

        public override string GetTooltip()
        {
return 
@"Toast Toast.Create(String image, String text)

Create toast notification.

xmlXML document with tile data.
imageUri to image to show on a toast, can be empty, in that case text-only notification will be shown.
textA text to display on a toast notification.
A toast object for further work with created notification or null, if creation of toast failed.
";
        }
    }
}

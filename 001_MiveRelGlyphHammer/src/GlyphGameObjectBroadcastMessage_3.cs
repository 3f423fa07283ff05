/*
 * Broadcasts a named method with a chosen SendMessageOptions value, and no argument, to every
 * MonoBehaviour on a GameObject and its children. Execute checks the target first, then reads
 * methodName and options from any active socket, falling back to the values already held. It calls
 * BroadcastMessage before base.Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.GameObject), typeof(string), typeof(UnityEngine.SendMessageOptions))]
	[GlyphNodeAttribute("GameObject/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "BroadcastMessage (methodName, options)")]
	public class GlyphGameObjectBroadcastMessage_3 : GlyphOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_methodName;
		[GlyphDataSocketAttribute(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;

		/// <summary>
		/// Unset, this is the enum's zero member, RequireReceiver; DontRequireReceiver lets a
		/// broadcast that finds no handler pass silently.
		/// </summary>
		public UnityEngine.SendMessageOptions local_options;
		[GlyphDataSocketAttribute(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
		public GlyphDataSocket optionsSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The check precedes every read, so a missing target throws before methodName or
			// options change.
			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
			if(methodNameSocket.isItemActive){
				local_methodName = (System.String)methodNameSocket.GetData<System.String>();
			}
			if(optionsSocket.isItemActive){
				local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			}
			_refTarget.BroadcastMessage(local_methodName, local_options);
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "Void GameObject.BroadcastMessage(String methodName, SendMessageOptions options)\r\n\r\n\r\n\r\nmethodName\r\noptions\r\n";
		}

	}
}

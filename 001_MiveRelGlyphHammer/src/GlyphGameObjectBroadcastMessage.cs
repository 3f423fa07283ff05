/*
 * Calls a named method on every MonoBehaviour of a GameObject and its children, passing one
 * argument and a SendMessageOptions value. Execute requires the target socket, then takes each of
 * the three optional inputs only when its socket is active, and otherwise reuses the value kept
 * from before. The call happens before base.Execute, and the node has no data output.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.GameObject), typeof(string), typeof(object), typeof(UnityEngine.SendMessageOptions))]
	[GlyphNodeAttribute("GameObject/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "BroadcastMessage (methodName, parameter, options)")]
	public class GlyphGameObjectBroadcastMessage : GlyphOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_methodName;
		[GlyphDataSocketAttribute(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;

		/// <summary>
		/// Starts as null on a fresh node and keeps the last connected argument once set.
		/// </summary>
		public object local_parameter;
		[GlyphDataSocketAttribute(typeof(object), true, "parameter", null, false, true, false)]
		public GlyphDataSocket parameterSocket;

		/// <summary>
		/// Defaults to the enum's first member, RequireReceiver, so a fresh node with no options
		/// input reports an error when nothing handles the message.
		/// </summary>
		public UnityEngine.SendMessageOptions local_options;
		[GlyphDataSocketAttribute(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
		public GlyphDataSocket optionsSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Throwing happens before any input is read, so no local field changes on a failed
			// run.
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
			if(methodNameSocket.isItemActive){
				local_methodName = (System.String)methodNameSocket.GetData<System.String>();
			}
			if(parameterSocket.isItemActive){
				local_parameter = (System.Object)parameterSocket.GetData<System.Object>();
			}
			if(optionsSocket.isItemActive){
				local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			}
			_refTarget.BroadcastMessage(local_methodName, local_parameter, local_options);
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "Void GameObject.BroadcastMessage(String methodName, Object parameter, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodName\r\nparameter\r\noptions\r\n";
		}

	}
}

/*
 * Broadcasts a named method, with no argument, to every MonoBehaviour on a GameObject and its
 * children. Execute needs the target socket active and takes methodName from its socket when
 * connected, otherwise from the held field. It then calls BroadcastMessage before base.Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.GameObject), typeof(string))]
	[GlyphNodeAttribute("GameObject/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "BroadcastMessage (methodName)")]
	public class GlyphGameObjectBroadcastMessage_2 : GlyphOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_methodName;
		[GlyphDataSocketAttribute(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
			// Example: a node whose methodName socket is unconnected but whose local_methodName
			// holds a name broadcasts that same name on every run.
			if(methodNameSocket.isItemActive){
				local_methodName = (System.String)methodNameSocket.GetData<System.String>();
			}
			_refTarget.BroadcastMessage(local_methodName);
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "Void GameObject.BroadcastMessage(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodName\r\nparameter\r\noptions\r\n";
		}

	}
}

/*
 * Broadcasts a named method with one argument to every MonoBehaviour on a GameObject and its
 * children, using Unity's default options. Execute requires the target and reads methodName and
 * parameter only from active sockets, keeping earlier values otherwise. It calls BroadcastMessage
 * before handing on to base.Execute. Nothing is exposed as output.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.GameObject), typeof(string), typeof(object))]
	[GlyphNodeAttribute("GameObject/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature        = "BroadcastMessage (methodName, parameter)")]
	public class GlyphGameObjectBroadcastMessage_1 : GlyphOp
	{

		public UnityEngine.GameObject _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.GameObject), true, "GameObject", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Null until a connected methodName is read at least once, unless a value is already held.
		/// </summary>
		public string local_methodName;
		[GlyphDataSocketAttribute(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;

		public object local_parameter;
		[GlyphDataSocketAttribute(typeof(object), true, "parameter", null, false, true, false)]
		public GlyphDataSocket parameterSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			if(_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = (UnityEngine.GameObject)_refTargetSocket.GetData<UnityEngine.GameObject>();
			if(methodNameSocket.isItemActive){
				local_methodName = (System.String)methodNameSocket.GetData<System.String>();
			}
			// A parameter socket that was once active and then goes idle leaves its old argument
			// in place, so later broadcasts still pass it.
			if(parameterSocket.isItemActive){
				local_parameter = (System.Object)parameterSocket.GetData<System.Object>();
			}
			_refTarget.BroadcastMessage(local_methodName, local_parameter);
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return "Void GameObject.BroadcastMessage(String methodName, Object parameter)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodName\r\nparameter\r\noptions\r\n";
		}

	}
}

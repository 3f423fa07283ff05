/*
 * Reads and writes a variable, chosen by varID, that lives on another GlyphBehaviour supplied
 * through diagramSocket. Execute writes the setSocket value into that variable only when setSocket
 * is active, then continues normally. GetData reads the same variable back for getPlug. Both
 * re-resolve the behaviour and the variable on each call, so a change of the connected behaviour
 * takes effect at once.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphNode (null, 270, 110, autoSize = false)]
	public class GlyphGetVariableDynamic : GlyphOp {

		[GlyphDataSocket (typeof(GlyphBehaviour), 8,51, hasPriority = true, isArrayConnector = false)]
		public GlyphDataSocket diagramSocket;

		[GlyphDataPlug (typeof(System.Object), "GetData", 176, 70)]
		public GlyphDataPlug getPlug;

		[GlyphDataSocket (typeof(object), 3,70, requiresConnection = false)]
		public GlyphDataSocket setSocket;

		[GlyphAdditionalInputField]
		public int varID = 0;

        public string varName {
            get { 
                if(variable!=null){
                    // Reading varName copies the variable's name into the node's name, so the last
                    // resolved name stays shown after the behaviour is disconnected.
                    if(name!=variable.name){
                        name = variable.name; 
                    }
                    return variable.name;
                }
                return name;
            }
        }

        public string otherBehaviourName {
            get { 
                if(otherDiagram!=null){
                    return otherDiagram.name;
                }
                return null; 
            }
        }

        public GlyphBehaviour otherDiagram{
            get{
                if(diagramSocket.isItemActive){
                   return diagramSocket.GetData<GlyphBehaviour>();
                }
                return null;
            }
        }

		public GlyphVariable variable {
			get {
				// Checking ContainsKey first means an unknown varID gives null. Execute and
				// GetData turn that null into an exception naming the other behaviour.
				if (otherDiagram!=null && otherDiagram.variables.ContainsKey(varID)) {
					return otherDiagram.variables[varID];
				}
				return null;
			}
		}

		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (setSocket.isItemActive) {
				if (otherDiagram==null) {
					throw new GlyphInvalidDataException (diagramSocket); 
				}
				if (variable == null) {
					throw new Exception ("variable does not exist in "+otherBehaviourName);
				}
				// An array variable has its whole Values replaced by the incoming data, while a
				// single variable stores it at index 0. GetData mirrors this split when reading.
				if (variable.IsArray) {
					variable.Values = setSocket.GetData ();
				} else {
					variable.SetValue (0, setSocket.GetData ());
				}
			}
			return base.Execute (addl);
		}

		public object GetData () {
			if (otherDiagram==null) {
				throw new GlyphInvalidDataException (diagramSocket); 
			}
			if (variable == null) {
				throw new Exception ("variable does not exist in "+otherBehaviourName);
			}
			if (variable.IsArray) {
				return variable.GetValues<Array>();
			}
			return variable.GetValue (0);
		}

		public override string GetCodeSample () {
			return "//Returns the component of Type type if the game object has one attached, null if it doesn't.\r\n\r\nComponent GameObjectGetComponent(GameObject gameobject, Type type)\r\n{\r\n    return gameobject.GetComponent<type>();\r\n}";
		}

	}
}

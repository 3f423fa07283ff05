/*
 * Calls a function graph that belongs to another GlyphBehaviour, supplied through the node's first
 * data socket, and then continues execution through outPlug. The function property looks up funcID
 * in that behaviour's functionList on every access. Execute hands the found function to
 * graph.Execute with this node as the caller. At initialization each data plug gets a getter that
 * throws GlyphCodePathReturnException while the node has any data plugs.
 */
using System; 
using UnityEngine;

namespace MiveRel.GlyphHammer {

	[GlyphNode (null, 100, 100)]
	public class GlyphGetFuncDynamic : GlyphNode {

		public GlyphExecutionPlug outPlug = null;
		public GlyphExecutionSocket inSocket = null;

		[GlyphAdditionalInputField]
		public int funcID = 0;

        public override void OnInitialize(){
            base.OnInitialize();
            UpdateObjectsAndPlugs();
        }

        public string funcName{
            // Reading funcName also copies the function's name into the node's name. The node
            // therefore keeps the last resolved name and still shows it, with the " (fn)" suffix,
            // after the other behaviour is disconnected.
            get { 
                if(function!=null){
                    if(name!=function.name){
                        name = function.name; 
                    }
                    return function.name + " (fn)";
                }
                return name + " (fn)";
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
                // An inactive first socket yields null, which makes function and
                // otherBehaviourName null as well.
                if(dataSockets[0].isItemActive){
                    return dataSockets[0].GetData<GlyphBehaviour>();
                }
                return null;
            }
        }
        public GlyphNodeFunction function{
            get{
                if (otherDiagram!=null){
                    GlyphGraph graph = otherDiagram.functionList.Find(f=>f.id == funcID);
                    if(graph==null){
                        return null;
                    }
					return graph.graphFunction;
				}
				return null;
			}
		}

		/* Invoked by the Graph for execution. */
		/* Return an array of plugs for the next node to execute. */
		public override GlyphExecutionPlug[] Execute (object addl = null) {
            try{ 
                if(function==null) {
                    throw new GlyphInvalidFunctionException(this);
                }
                // A function not marked public on the other behaviour is refused with an exception
                // naming both the behaviour and the function.
                if(!function.IsPublic){
                    throw new Exception(otherDiagram.name + "."+function.name+" is inaccessible due to its protection level");
                }
                graph.Execute(function,this);
            }catch {
                throw; 
            }
            return BuildExecutionPlugArray (outPlug);
		}

        /* Do something 1 time, at start up. */
		private void UpdateObjectsAndPlugs () {
            for (int j = 0; j < dataPlugs.Count; j++) {
				dataPlugs[j].GetData = delegate () {
                    if(dataPlugs.Count>0){
                        throw new GlyphCodePathReturnException(this); 
                    }
                    return null;
                };
            }
		}

    }
}

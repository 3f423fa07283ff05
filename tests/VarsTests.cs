/*
 * Builds small graphs on a fresh behaviour, fires an event and checks what the run logged, which
 * state it left behind, or which errors it raised. These graphs cover variables, function calls,
 * loops, branches, asserts and missing inputs. Most tests wire nodes through GraphBuilder's Then
 * and Link. Function parameters exist only as named connectors, so the helpers at the end edit the
 * saved nodes directly and join connectors by id. Function must run before Call, because Call
 * reads the function graph's id. Connector ids come from one static counter shared by every test.
 */
using System;
using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Behaviour variables, graph functions, flow and value nodes.</summary>
    public class VarsTests
    {
        [Fact]
        public void VariableNodesWriteAndReadABehaviourVariable()
        {
            var b = GraphBuilder.NewBehaviour();
            b.AddVariable("count", typeof(int), false, Color.white);
            // The variable is declared first and then fetched back by name, so both variable nodes
            // below refer to the same stored variable.
            var count = b.GetVariableByName("count");
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int sum = g.Node(typeof(GlyphOperatorPlusInt), ("valueA", 4), ("valueB", 3));
            // Two nodes for one variable: this one sits on the flow chain and writes, while the
            // next is only read through its data plug.
            int set = g.Variable(count);
            int get = g.Variable(count);
            int log = g.Node(typeof(GlyphDebugLog));
            // The order is event, then set, then log. The log pulls the value after the set has
            // stored 4 + 3, which gives "7".
            g.Then(g.EventNode, set).Then(set, log)
                .Link(sum, "resultPlug", set, "variableSocket").Link(get, "variablePlug", log, "messageSocket");

            Assert.Equal(new[] { "7" }, g.Run("Start").Lines);
            // Reading from the behaviour rather than from a node shows that the write outlived the
            // graph run.
            Assert.Equal(7, b.GetVariable(count.id).GetValue(0));
        }

        [Fact]
        public void CallNodeRunsTheFunctionGraphWithItsInputAndHandsBackTheReturn()
        {
            var b = GraphBuilder.NewBehaviour();
            // The result from Function is wired by hand below: entry x goes to multiply A, the
            // product goes to the return socket, and the flow runs from entry to return.
            var fn = Function(b, true);
            int mul = fn.G.Node(typeof(GlyphOperatorMultiplyInt), ("valueB", 2));
            Join(fn.EntryPlug, Con(b, mul, "A"));
            Join(Con(b, mul, "resultPlug"), fn.ReturnSocket);
            fn.G.Then(fn.Entry, fn.Return);

            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int arg = g.Node(typeof(GlyphIntAssign), ("temp_int", 21));
            int call = Call(g, b, fn);
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, call).Then(call, log);
            // The call's x socket gets 21 from the assign node; inside the function 21 * 2 gives
            // 42, which comes out on the call's result plug.
            Join(Con(b, arg, "outData"), Dyn(b, call, ConnectorType.DataSocket, "x"));
            Join(Dyn(b, call, ConnectorType.DataPlug, "result"), Con(b, log, "messageSocket"));

            Assert.Equal(new[] { "42" }, g.Run("Start").Lines);
        }

        [Fact]
        public void LoopBranchesOnAComparisonForEachElement()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int each = g.Node(typeof(GlyphForEachLoop));
            int more = g.Node(typeof(GlyphOperatorGreaterThanInt), ("valueB", 5));
            int test = g.Node(typeof(GlyphIfStatement));
            int big = g.Node(typeof(GlyphDebugLog));
            int text = g.Node(typeof(GlyphOperatorPlusString), ("valueA", "big "));
            int str = g.Node(typeof(GlyphToString));
            g.Link(each, "elementPlug", str, "objIn").Link(str, "_string", text, "B").Link(text, "resultPlug", big, "messageSocket");
            // For [2, 7]: 2 > 5 is false, so it logs "small"; 7 > 5 is true, so it logs "big " +
            // "7"; then the done branch logs "done".
            g.Link(g.EventNode, "outPlug", each, "begin").Link(g.Variable("list", new[] { 2, 7 }), "variablePlug", each, "arraySocket")
                .Link(each, "loop", test, "inSocket").Link(each, "elementPlug", more, "A").Link(more, "resultPlug", test, "condition")
                .Link(test, "outTrue", big, "inSocket").Link(test, "outFalse", g.Say("small"), "inSocket")
                .Link(each, "done", g.Say("done"), "inSocket");

            Assert.Equal(new[] { "small", "big 7", "done" }, g.Run("Start").Lines);
        }

        [Fact]
        public void VariableTypesMapToTheirMostDerivedWrapperFirst()
        {
            // Each type is expected to land on its narrowest wrapper. For example, Behaviour has
            // no wrapper of its own and falls to the Component one, so derived wrappers must be
            // tested before their bases.
            Assert.Equal(typeof(GlyphTransformArray), GlyphBehaviour.GetVariableType(typeof(Transform)));
            Assert.Equal(typeof(GlyphMonoBehaviourArray), GlyphBehaviour.GetVariableType(typeof(GlyphBehaviour)));
            Assert.Equal(typeof(GlyphCameraArray), GlyphBehaviour.GetVariableType(typeof(Camera)));
            Assert.Equal(typeof(GlyphComponentArray), GlyphBehaviour.GetVariableType(typeof(Behaviour)));
            Assert.Equal(typeof(GlyphScriptableObjectArray), GlyphBehaviour.GetVariableType(typeof(GlyphStubGraph)));
            Assert.Equal(typeof(GlyphUnityEngineObjectArray), GlyphBehaviour.GetVariableType(typeof(UnityEngine.Object)));
            Assert.Equal(typeof(GlyphEnumArray), GlyphBehaviour.GetVariableType(typeof(LogType)));
            // Assert.Throws matches the exact type, so a type with no wrapper must raise a plain
            // Exception, not a subclass.
            Assert.Throws<Exception>(() => GlyphBehaviour.GetVariableType(typeof(double)));

            var b = GraphBuilder.NewBehaviour();
            b.AddVariable("t", typeof(Transform), false, Color.white);
            // A Transform variable goes only into the transform list and is not also counted among
            // components.
            Assert.Single(b.transformVariables);
            Assert.Empty(b.componentVariables);
        }

        [Fact]
        public void UnconnectedConditionTakesTheFalseBranchAndAnEmptyLoopGoesStraightToDone()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int test = g.Node(typeof(GlyphIfStatement));
            int each = g.Node(typeof(GlyphForEachLoop));
            // The if node has no condition linked, so it takes outFalse; the loop then gets an
            // empty array and fires only done.
            g.Then(g.EventNode, test).Link(test, "outTrue", g.Say("true"), "inSocket").Link(test, "outFalse", each, "begin")
                .Link(g.Variable("none", new int[0]), "variablePlug", each, "arraySocket")
                .Link(each, "loop", g.Say("turn"), "inSocket").Link(each, "done", g.Say("done"), "inSocket");

            Assert.Equal(new[] { "done" }, g.Run("Start").Lines);
        }

        [Fact]
        public void ForLoopWithoutAnInitializeStepEvaluatesItsExpressionOnTheFirstEntry()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int loop = g.Node(typeof(GlyphForLoop));
            int go = g.Variable("go", true);
            // A second node for the same "go" variable, which the previous line created with the
            // value true.
            int stop = g.Variable(b.GetVariableByName("go"));
            int body = g.Say("turn");
            // The loop's exp plug leads straight back into its own expReturn. With no initialize
            // step, the first entry reads "go" (true) and runs the body once. The body then writes
            // the bool assign's default into "go", and the single expected "turn" shows that this
            // write ends the loop.
            g.Link(g.EventNode, "outPlug", loop, "begin").Link(loop, "exp", loop, "expReturn").Link(go, "variablePlug", loop, "expResult")
                .Link(loop, "loop", body, "inSocket").Then(body, stop).Link(g.Node(typeof(GlyphBoolAssign)), "outData", stop, "variableSocket")
                .Link(stop, "outPlug", loop, "loopReturn").Link(loop, "done", g.Say("done"), "inSocket");

            Assert.Equal(new[] { "turn", "done" }, g.Run("Start").Lines);
        }

        [Fact]
        public void DebugAssertNodesLogOnlyAFalseCondition()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int holds = g.Node(typeof(GlyphDebugAssert_2), ("local_condition", true));
            int fails = g.Node(typeof(GlyphDebugAssert_2));
            g.Then(g.EventNode, holds).Then(holds, fails)
                .Link(g.Node(typeof(GlyphStringAssign), ("temp", "holds")), "outData", holds, "messageSocket")
                .Link(g.Node(typeof(GlyphStringAssign), ("temp", "fails")), "outData", fails, "messageSocket");

            // Errors holds every message whose type is not LogType.Log, so only the failing
            // assert's message should reach it.
            Assert.Equal(new[] { "fails" }, g.Run("Start").Errors);
        }

        [Fact]
        public void CallToAFunctionWithoutAReturnRunsItsBodyThenStopsAtTheOutput()
        {
            var b = GraphBuilder.NewBehaviour();
            var fn = Function(b, false);
            // The function has no return node, so its body is only this logging node behind the
            // entry.
            fn.G.Link(fn.Entry, "outPlug", fn.G.Say("in the body"), "inSocket");
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int call = Call(g, b, fn);
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, call).Then(call, log);
            Join(Dyn(b, call, ConnectorType.DataPlug, "result"), Con(b, log, "messageSocket"));

            var capture = g.Run("Start");
            Assert.Equal(new[] { "in the body" }, capture.Lines);
            // Without a return, the call cannot fill its result plug. It logs one error, marks
            // itself, and never reaches the log node after it.
            Assert.Contains("Not all code paths return", capture.Errors.Single());
            Assert.True(g.Get<GlyphNodeCall>(call).hasError);
        }

        [Fact]
        public void RequiredInputLeftUnconnectedStopsTheChain()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int text = g.Node(typeof(GlyphIntToString));
            g.Then(g.EventNode, text).Then(text, g.Say("after"));

            var capture = g.Run("Start");
            Assert.Empty(capture.Lines);
            // The int-to-string node has nothing on its required input, so it errors and "after"
            // never runs.
            Assert.Contains("has invalid data", capture.Errors.Single());
            Assert.True(g.Get<GlyphIntToString>(text).hasError);
        }

        // ---- the editor's extra steps that GraphBuilder does not write ----

        static int s_NextId = 900000;

        /// <summary>
        /// Id is the function graph's id; Entry and Return are node ids. Return and ReturnSocket
        /// stay unset when the function has no return node.
        /// </summary>
        sealed class Fn
        {
            public GraphBuilder G;
            public int Id, Entry, Return;
            public SerializedConnector EntryPlug, ReturnSocket;
        }

        static SerializedNode Saved(GlyphBehaviour b, int node)
        {
            // Searches every graph of the behaviour, so Single throws if the id is missing or
            // appears in more than one graph.
            return b.serializedGraphs.SelectMany(x => x.serializedNodes).Single(n => n.id == node);
        }

        static SerializedConnector Con(GlyphBehaviour b, int node, string field)
        {
            return Saved(b, node).connectors.Single(c => c.connectorFieldName == field);
        }

        /// <summary>A connector added at edit time (function parameters): no field, found again by name.</summary>
        static SerializedConnector Dyn(GlyphBehaviour b, int node, ConnectorType type, string name)
        {
            var connectors = Saved(b, node).connectors;
            // Matching is by name and connector type, so a repeat call returns the existing
            // connector instead of adding a second one.
            var con = connectors.Find(c => c.name == name && c.connectorType == type);
            if (con == null)
            {
                // New ids come from the shared counter starting at 900001; the parameter type is
                // always int.
                con = new SerializedConnector { id = ++s_NextId, name = name, connectorType = type, showItem = true, connectorFieldName = string.Empty, localDataFieldName = string.Empty, dataTypeQuilifiedName = typeof(int).AssemblyQualifiedName };
                connectors.Add(con);
            }
            return con;
        }

        static void Join(SerializedConnector plug, SerializedConnector socket)
        {
            // Both ends record each other's id; a link stored on only one side would not be joined
            // both ways.
            plug.connectionIDs.Add(socket.id);
            socket.connectionIDs.Add(plug.id);
        }

        /// <summary>An int function "Double" as the function wizard makes it: input x (entry point plug), output result (return socket).</summary>
        static Fn Function(GlyphBehaviour b, bool withReturn)
        {
            var fn = new Fn { G = new GraphBuilder(b, typeof(GlyphNodeFunction), "Double") };
            // Takes the graph the builder just appended, so this line must follow the
            // construction.
            fn.Id = b.serializedGraphs.Last().id;
            fn.Entry = fn.G.Node(typeof(GlyphNodeFunctionEntryPoint));
            fn.G.Then(fn.G.EventNode, fn.Entry);
            // The function's own node declares x as a required input and, two lines below, result
            // as an output, even when there is no return node.
            Dyn(b, fn.G.EventNode, ConnectorType.DataSocket, "x").requiresConnection = true;
            // The entry node exposes the same x as a data plug, which the body reads.
            fn.EntryPlug = Dyn(b, fn.Entry, ConnectorType.DataPlug, "x");
            Dyn(b, fn.G.EventNode, ConnectorType.DataPlug, "result");
            if (withReturn)
            {
                fn.Return = fn.G.Node(typeof(GlyphNodeFunctionReturn));
                fn.ReturnSocket = Dyn(b, fn.Return, ConnectorType.DataSocket, "result");
            }
            return fn;
        }

        /// <summary>A call node rebuilt from the function (RebuildFunctionCallContainer): its plugs, then its sockets.</summary>
        static int Call(GraphBuilder g, GlyphBehaviour b, Fn fn)
        {
            int call = g.Node(typeof(GlyphNodeCall));
            // The call is pointed at the function graph by its id and at the behaviour that owns
            // it, here the same one.
            Saved(b, call).vfID = fn.Id;
            Saved(b, call).otherBehaviour = b;
            // The connector names and types must match those in Function, since connectors are
            // matched by name rather than by field.
            Dyn(b, call, ConnectorType.DataPlug, "result");
            Dyn(b, call, ConnectorType.DataSocket, "x").requiresConnection = true;
            return call;
        }

    }
}

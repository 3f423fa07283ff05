/*
 * Wraps Physics.GetIgnoreLayerCollision as a graph node. On execution it takes each layer number
 * from its socket when that socket is active, asks Unity whether collisions between the two layers
 * are ignored, and caches the answer in retValue. The result plug hands out that cached bool
 * through ResultGetData, so a reader sees false until Execute has run once and an unchanged answer
 * until it runs again.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(int), typeof(int) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute(@"Physics/Physics/GetIgnoreLayerCollision", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIgnoreLayerCollision (layer1, layer2)")]
    public class GlyphPhysicsGetIgnoreLayerCollision : GlyphOp
    {
        // Holds the last layer used. It keeps its previous value, 0 on a fresh node, whenever
        // layer1Socket is inactive.
        public int local_layer1;
        [GlyphDataSocketAttribute(typeof(int), true, "layer1", "local_layer1", false, true, false)]
        public GlyphDataSocket layer1Socket;

        public int local_layer2;
        [GlyphDataSocketAttribute(typeof(int), true, "layer2", "local_layer2", false, true, false)]
        public GlyphDataSocket layer2Socket;

        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.layer1Socket.isItemActive == true)
            {
                this.local_layer1 = this.layer1Socket.GetData<int>();
            }
            if (this.layer2Socket.isItemActive == true)
            {
                this.local_layer2 = this.layer2Socket.GetData<int>();
            }
            this.retValue = UnityEngine.Physics.GetIgnoreLayerCollision(local_layer1, local_layer2);
            return base.Execute(addl);
        }

        // The result plug's attribute names this method by string, so renaming it means changing
        // both.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool Physics.GetIgnoreLayerCollision(Int layer1, Int layer2)

Are collisions between layer1 and layer2 being ignored?

layer1
layer2
";
        }

    }
}

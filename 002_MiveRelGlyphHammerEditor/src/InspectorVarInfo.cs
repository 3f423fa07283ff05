/*
 * Plain value holding a variable's numeric id, its name and its type as a string.
 */
namespace MiveRel.GlyphHammer.Editor
{
    public struct InspectorVarInfo
    {
        public int id;
        public string name;
        public string type;

        public InspectorVarInfo(int id, string name, string type)
        {
            this.id = id;
            this.name = name;
            this.type = type;
        }
    }
}

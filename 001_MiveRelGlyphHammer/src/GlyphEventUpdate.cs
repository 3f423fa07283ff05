/*
 * Declares a base event whose name is fixed to "Update", with a tooltip showing an empty Update
 * method and no execution logic of its own.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphEvent("Update", "BaseEvents/Update", 180, 72, 0, 10, 0, 52, 100, false, true, true, itemPriority = 1)]
    public class GlyphEventUpdate : GlyphEvent
    {
        #region Properties
        public override string name
        {
            // Assignments are discarded, so name always reads "Update".
            set { }
            get { return "Update"; }
        }
        #endregion

        #region Documentation
        public override string GetTooltip()
        {
            return "\r\nvoid Update()\r\n{\r\n\r\n\r\n\r\n\r\n}\r\n";
        }     
        #endregion   
    }
}

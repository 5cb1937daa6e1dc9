// Replacement for the maker's SysBaseLibs.rsXmlNode, which can't be had: one XML element with a
// text value and child elements; ToString gives its XML text.
using System.Collections.Generic;
using System.Xml.Linq;

namespace SysBaseLibs
{
    public class rsXmlNode
    {
        private string _Name = "";
        private string _Value = "";
        private List<rsXmlNode> _Children = new List<rsXmlNode>();

        public rsXmlNode(string pcName, string pcValue)
        {
            _Name = pcName;
            _Value = pcValue ?? "";
        }

        public void AddChild(rsXmlNode poNode)
        {
            _Children.Add(poNode);
        }

        private XElement ToElement()
        {
            XElement loElement = new XElement(_Name, _Value);
            foreach (rsXmlNode loChild in _Children) loElement.Add(loChild.ToElement());
            return loElement;
        }

        public override string ToString()
        {
            return ToElement().ToString(SaveOptions.DisableFormatting);
        }
    }
}

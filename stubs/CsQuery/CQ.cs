// Replacement for CsQuery (HTML parser with CSS selectors): a small working one that hands the
// parsing on to HtmlAgilityPack and selects with the plain selectors the program uses: an element
// name or *, any number of [attribute] tests, and descendants separated by spaces.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace CsQuery
{
    public class CQ
    {
        readonly List<HtmlNode> _Nodes;

        CQ(IEnumerable<HtmlNode> nodes)
        {
            _Nodes = nodes.ToList();
        }

        /// <summary>Parses an HTML document or fragment.</summary>
        public static implicit operator CQ(string html)
        {
            var document = new HtmlDocument();
            document.LoadHtml(html);
            return new CQ(new[] { document.DocumentNode });
        }

        /// <summary>The elements under these that match the selector, in document order.</summary>
        public CQ this[string selector]
        {
            get { return new CQ(_Nodes.SelectMany(p => p.SelectNodes(ToXPath(selector)) ?? Enumerable.Empty<HtmlNode>()).Distinct()); }
        }

        public IEnumerable<DomElement> Elements
        {
            get { return _Nodes.Where(p => p.NodeType == HtmlNodeType.Element).Select(p => new DomElement(p)); }
        }

        /// <summary>For example "div span[data-value]" becomes ".//div//span[@data-value]".</summary>
        static string ToXPath(string selector)
        {
            return "." + string.Concat(selector.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(part =>
            {
                var match = Regex.Match(part, @"^([\w-]+|\*)?((?:\[[\w-]+\])*)$");
                if (!match.Success)
                    throw new NotSupportedException("Selector not supported: " + selector);
                return "//" + (match.Groups[1].Success ? match.Groups[1].Value : "*") + Regex.Replace(match.Groups[2].Value, @"\[([\w-]+)\]", "[@$1]");
            }));
        }
    }

    public class DomElement
    {
        readonly HtmlNode _Node;

        public DomElement(HtmlNode node)
        {
            _Node = node;
        }

        /// <summary>The element's attributes as name and value, in the order they are written.</summary>
        public IEnumerable<KeyValuePair<string, string>> Attributes
        {
            get { return _Node.Attributes.Select(p => new KeyValuePair<string, string>(p.Name, p.DeEntitizeValue)); }
        }
    }
}

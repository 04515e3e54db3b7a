// Replacement for CsQuery (HTML parser with CSS selectors): a small working one that hands the
// parsing on to HtmlAgilityPack and selects with the plain selector the program uses: an element
// name with one [attribute] test.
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
            get { return new CQ(_Nodes.SelectMany(p => p.SelectNodes(ToXPath(selector)) ?? Enumerable.Empty<HtmlNode>())); }
        }

        public IEnumerable<DomElement> Elements
        {
            get { return _Nodes.Select(p => new DomElement(p)); }
        }

        /// <summary>For example "span[data-value]" becomes ".//span[@data-value]".</summary>
        static string ToXPath(string selector)
        {
            var match = Regex.Match(selector, @"^([\w-]+)\[([\w-]+)\]$");
            if (!match.Success)
                throw new NotSupportedException("Selector not supported: " + selector);
            return ".//" + match.Groups[1].Value + "[@" + match.Groups[2].Value + "]";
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

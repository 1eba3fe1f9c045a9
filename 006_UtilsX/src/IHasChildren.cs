/*
 * Declares a tree-node contract exposing direct children, every descendant and an optional
 * descendant count.
 */
using System.Collections.Generic;
namespace UtilsX {
    public interface IHasChildren<T> {
        IList<T> Children { get; }
        IEnumerable<T> Descendants { get; }
        int? DescendantCount { get; }
    }
}

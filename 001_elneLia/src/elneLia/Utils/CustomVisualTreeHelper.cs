/*
 * Extension methods that search a Xamarin.Forms element tree. The descendant searches recurse only
 * through Layout children, depth first, and yield a matching child before its own descendants,
 * while FindAcestor climbs the Parent chain. The public bool-predicate searches turn each answer
 * into a PredicateResult: IsMatch decides whether an element is yielded, and IsFinished ends the
 * loop over the current layout's children.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Xamarin.Forms;

namespace elneLia.Utils
{
    static class CustomVisualTreeHelper
    {
        /// <summary>
        /// Returns the first T in depth-first order that the predicate accepts, or null when none
        /// does; with no predicate the first T found wins.
        /// </summary>
        internal static T FindDescendant<T>(this Element parent, Func<T, bool> predicate = null) where T : Element
        {
            var target = parent.FindDescendants<T>(candidate =>
            {
                // A null predicate gives null here, which is not false, so it counts as a match.
                if (predicate?.Invoke(candidate) != false)
                    return PredicateResult.DoesMatchAndFinished;

                return PredicateResult.NoMatch; // Keep searching
            }).FirstOrDefault();

            return target;
        }

        /// <summary>
        /// Cool old-school algorithmus
        /// </summary>
        internal static IEnumerable<T> FindDescendants<T>(this Element parent, Func<T, bool> predicate = null) where T : Element
        {
            // Uses DoesMatch rather than DoesMatchAndFinished, so every accepted T in the subtree
            // is yielded.
            return FindDescendants<T>(parent, candidate =>
            {
                if (predicate?.Invoke(candidate) != false)
                    return PredicateResult.DoesMatch;

                return PredicateResult.NoMatch; // Keep searching
            });
        }

        /// <summary>
        /// Walks the same Layout-only tree as the searches; when the visitor returns false, only
        /// the loop of the layout holding that element ends, and the enclosing levels carry on with
        /// their remaining children.
        /// </summary>
        internal static void VisitDescendants<T>(this Element parent, Func<T, bool> visitor) where T : Element
        {
            if (parent is Layout layout)
            {
                foreach (Element candidate in layout.Children)
                {
                    if (candidate is T target)
                    {
                        if (!visitor(target))
                            return;
                    }

                    if (candidate is Layout)
                        VisitDescendants(candidate, visitor);
                }
            }
        }

        /// <summary>
        /// Pairs IsMatch with IsFinished; the three static values stand for skip, yield and go on,
        /// and yield then stop.
        /// </summary>
        struct PredicateResult
        {
            public static PredicateResult NoMatch = new PredicateResult(false, false);
            public static PredicateResult DoesMatch = new PredicateResult(false, true);
            public static PredicateResult DoesMatchAndFinished = new PredicateResult(true, true);

            PredicateResult(bool isFinished, bool isMatch)
            {
                IsFinished = isFinished;
                IsMatch = isMatch;
            }

            public bool IsFinished { get; }

            public bool IsMatch { get; }
        }

        /// <summary>
        /// Cool old-school algorithmus
        /// </summary>
        static IEnumerable<T> FindDescendants<T>(this Element parent, Func<T, PredicateResult> predicate = null) where T : Element
        {
            Debug.WriteLine("Checking children of " + parent?.GetType() + " with parent " + parent?.Parent?.GetType());
            if (parent is Layout layout)
            {
                foreach (var child in layout.Children)
                {
                    var target = child as T;
                    if (target != null)
                    {
                        Debug.WriteLine(child.GetType() + "-----o");

                        var result = predicate?.Invoke(target) ?? PredicateResult.DoesMatch;
                        if (result.IsMatch)
                            yield return target;

                        // Breaking here also skips the recursion below, so the descendants of a
                        // finished match are not searched.
                        if (result.IsFinished)
                            break;
                    }
                    else
                    {
                        Debug.WriteLine(child.GetType() + "-----x");
                    }

                    if (child is Layout)
                    {
                        foreach (var c in FindDescendants(child, predicate))
                        {
                            yield return c;
                        }
                    }
                }
            }
        }

        internal static T FindAcestor<T>(this Element element, Func<T, bool> predicate = null) where T : Element
        {
            // Starts at the parent, so the element itself is never returned; if no ancestor
            // matches, the loop runs until current is null and null is returned.
            Element current = element.Parent;
            while (current != null)
            {
                var target = current as T;
                if (target != null)
                    if (predicate == null || predicate(target))
                        break;

                current = current.Parent;
            }

            return (T)current;
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PELLATOR.PaketNeutral.Recursion
{
	/// <summary>
	/// This class provides static methods to iterate over recursive structures
	/// </summary>
	public class Recursive
	{
		/// <summary>
		/// This delegate is used to select a path element. The path can either be from the type Tin or Tout.<br/>The first type argument represents the 
		/// instance type whereas the second represents the returned type.
		/// </summary>
		/// <typeparam name="Tin">The source type.</typeparam>
		/// <typeparam name="Tout">The result type</typeparam>
		/// <param name="value">The instance for which the result shall be determined</param>
		public delegate Tout Selector<Tin, Tout>(Tin value);
		/// <summary>
		/// This delegate is used to test a condition
		/// </summary>
		/// <typeparam name="Tin">The condition type</typeparam>
		/// <param name="value">The instance for which the condition is evaluated</param>
		public delegate Boolean Condition<Tin>(Tin value);

		/// <summary>
		/// This generic method enumerates recursive structures and stops on the first element that meets the criterion that is specified
		/// by the given condition. If no element is found <i>null</i> is returned.
		/// </summary>
		/// <typeparam name="T">The type of both, the path element as well as the searched element</typeparam>
		/// <param name="element">The first element that shall be tested</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="condition">The boolean expression that specifies the criterion to be matched</param>
		/// <returns>The first element that matches the given condition or null</returns>
		public static T FirstOrDefault<T>(T element, Selector<T, T> pathSelector, Condition<T> condition)
		{
			// A null element ends the chain, so the search stops when the selector returns null
			// and yields null for reference types.
			if (element == null)
				return default(T);

			if (condition(element))
				return element;

			// Follows a single linked chain one step at a time; each step adds a stack frame, so a
			// very long chain can overflow the stack and a cycle with no match never ends.
			return FirstOrDefault(pathSelector(element), pathSelector, condition);
		}

		/// <summary>
		/// This generic method enumerates recursive structures and stops on the first element that meets the criterion that is specified
		/// by the given condition. It returns the selected element. If no element is found <i>null</i> is returned.
		/// </summary>
		/// <typeparam name="Tin">The source type</typeparam>
		/// <typeparam name="Tout">The selection return type</typeparam>
		/// <param name="element">The first element that shall be tested</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="condition">The boolean expression that specifies the criterion to be matched</param>
		/// <param name="resultSelector">Selection of the resulting elelement</param>
		/// <returns>The first element that matches the given condition or null</returns>
		public static Tout FirstOrDefault<Tin, Tout>(Tin element, Selector<Tin, Tin> pathSelector, Condition<Tin> condition, Selector<Tin, Tout> resultSelector)
		{
			// A null element ends the chain, giving the default of Tout rather than a selected
			// value.
			if (element == null)
				return default(Tout);

			if (condition(element))
				return resultSelector(element);

			// The condition is tested on the chain elements, and resultSelector is applied only to
			// the first match.
			return FirstOrDefault(pathSelector(element), pathSelector, condition, resultSelector);
		}

		/// <summary>
		/// This generic method enumerates recursive structures and stops on the first element that meets the criterion that is specified
		/// by the given condition. It returns the matching element and <i>null</i> if no element could be matched.
		/// </summary>
		/// <param name="element">The element that shall be tested</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="condition">The boolean expression that specifies the criterion to be matched</param>
		/// <returns>The first element that matches the given condition or null</returns>
		public static T FirstOrDefault<T>(T element, Selector<T, IEnumerable> pathSelector, Condition<T> condition)
		{
			if (element == null)
				return default(T);

			if (condition(element))
				return element;

			// The selector must return a non-null collection, or foreach throws; every item must
			// be castable to T, or the cast throws.
			foreach (object item in pathSelector(element))
			{
				// Each child is tested here and again as the first step of the recursive call; a
				// condition with side effects therefore runs twice on children.
				if (condition((T)item))
					return (T)item;

				// Depth first: the whole subtree of one child is searched before its next sibling.
				T match = FirstOrDefault(((T)item), pathSelector, condition);
				// For value types a default match is not null and ends the search early, so this
				// overload suits reference types only.
				if (match != null)
					return match;
			}

			return default(T);
		}

		/// <summary>
		/// This generic method enumerates recursive structures and applies a given action to each element. It returns a list of
		/// elements in preorder list order.
		/// </summary>
		/// <typeparam name="Tin">The path element type</typeparam>
		/// <typeparam name="Tout">The target type</typeparam>
		/// <param name="element">The element to be operated on</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="condition">The boolean expression that specifies the entries to be selected</param>
		/// <param name="resultSelector">Determines the target element type from a selected element</param>
		/// <returns>A peorder list of target elements</returns>
		public static IEnumerable<Tout> Where<Tin, Tout>(Tin element, Selector<Tin, Tin> pathSelector, Condition<Tin> condition, Selector<Tin, Tout> resultSelector)
		{
			// Lazy: nothing runs until the result is enumerated, and the chain is walked again on
			// each enumeration.
			if (element == null)
				yield break;

			if (condition(element))
				yield return resultSelector(element);

			// Every chain element yields through all outer iterators, so cost grows with the
			// square of the chain length.
			foreach (var entry in Recursive.Where(pathSelector(element), pathSelector, condition, resultSelector))
				yield return entry;
		}

		/// <summary>
		/// Preorder, depth first: a parent is yielded before its descendants, children in the order
		/// the selector returns them.
		/// </summary>
		public static IEnumerable<Tin> Where<Tin>(Tin element, Selector<Tin, IEnumerable<Tin>> pathSelector, Condition<Tin> condition)
		{
			if (element == null)
				yield break;

			if (condition(element))			
			    yield return element;

			// The selector must never return null for a non-null element, because foreach would
			// throw.
			foreach (Tin entry in pathSelector(element))
				foreach (Tin value in Recursive.Where<Tin>(entry, pathSelector, condition))
					yield return value;
		}

		public static IEnumerable<Tin> Where<Tin>(Tin element, Selector<Tin, IEnumerable> pathSelector, Condition<Tin> condition)
		{
			if (element == null)
				yield break;

			if (condition(element))
			    yield return element;

			// Each item in the untyped collection is cast to Tin; an item of another type throws
			// during enumeration.
			foreach (Tin entry in pathSelector(element))
				foreach (Tin value in Recursive.Where<Tin>(entry, pathSelector, condition))
					yield return value;
		}

		public static IEnumerable<Tout> Where<Tin, Tout>(Tin element, Selector<Tin, IEnumerable<Tin>> pathSelector, Condition<Tin> condition, Selector<Tin, Tout> resultSelector)
		{
			if (element == null)
				yield break;

			if (condition(element))
				yield return resultSelector(element);

			// Children are enumerated lazily, so changing the tree while iterating can make the
			// selector's collection throw.
			foreach (Tin entry in pathSelector(element))
				foreach (Tout value in Recursive.Where(entry, pathSelector, condition, resultSelector))
					yield return value;
		}

		/// <summary>
		/// Returns all child nodes in a tree structure based on the given definition of the path selector and the condition as well as the resultSelector
		/// </summary>
		/// <typeparam name="Tin">Element Type</typeparam>
		/// <param name="source">The source element to apply the recursive selection to</param>
		/// <param name="pathSelector">The recursive path selector that determine how to navigate the elements child nodes</param>
		/// <param name="condition">The match predicate to determine what elements to match</param>
		/// <param name="resultSelector">The result selector to determine what value to return for the source elements type</param>
		public static IEnumerable<Tout> Where<Tin, Tout>(IEnumerable<Tin> source, Selector<Tin, IEnumerable<Tin>> pathSelector, Condition<Tin> condition, Selector<Tin, Tout> resultSelector)
		{
			// A null source yields nothing, but a null entry inside it is passed to the condition
			// as is.
			if (source == null)
				yield break;

			foreach (Tin element in source)
			{
				if (condition(element))
					yield return resultSelector(element);

				// The root entries are not null-checked before the selector is called on them; the
				// recursive Where only stops on null after that call returns.
				foreach (var value in Recursive.Where(pathSelector(element), pathSelector, condition, resultSelector))
					yield return value;
			}
		}

		/// <summary>
		/// This generic method enumerates recursive structures and applies a given action to each element
		/// </summary>
		/// <typeparam name="T">The common type from all types participating in the structure</typeparam>
		/// <param name="element">The element to be operated on</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="action">The operation to be applied for each element</param>
		public static void ForEach<T>(T element, Selector<T, T> pathSelector, Action<T> action) where T: class
		{
			// Stops at the first null, so the selector must end the chain with null; a cycle
			// recurses until the stack overflows.
			if (element != (T)null)
			{
				// The action runs before the next element is selected, so it may change what
				// pathSelector returns.
				action(element);
				ForEach(pathSelector(element), pathSelector, action);	
			}
		}

		/// <summary>
		/// This generic method enumerates recursive structures and applies a given action to each element
		/// </summary>
		/// <typeparam name="T">The common type from all types participating in the structure</typeparam>
		/// <param name="element">The element to be operated on</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="action">The operation to be applied for each element</param>
		public static void ForEach<T>(T element, Selector<T, IEnumerable<T>> pathSelector, Action<T> action) where T: class
		{
			if (element != null)
			{
				// Preorder: the action runs on a parent before any of its children.
				action(element);
				foreach (T item in pathSelector(element))
					ForEach(item, pathSelector, action);
			}		
		}

		/// <summary>
		/// This generic method enumerates recursive structures and applies a given action to each element
		/// </summary>
		/// <typeparam name="T">The common type from all types participating in the structure</typeparam>
		/// <param name="element">The element to be operated on</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="action">The operation to be applied for each element</param>
		/// <param name="condition">A condition to determine whether or not the given action is to be applied on the current element</param>
		public static void ForEach<T>(T element, Selector<T, IEnumerable<T>> pathSelector, Action<T> action, Condition<T> condition) where T: class
		{
			if (element != null)
			{
				// A failing condition skips only the action, never the descent, so children of
				// rejected elements are still visited.
				if (condition(element))
					action(element);
				foreach (T item in pathSelector(element))
					ForEach(item, pathSelector, action, condition);
			}		
		}

		/// <summary>
		/// This generic method enumerates recursive structures and applies a given action to each element
		/// </summary>
		/// <typeparam name="T">The common type from all types participating in the structure</typeparam>
		/// <param name="element">The element to be operated on</param>
		/// <param name="pathSelector">The path navigation</param>
		/// <param name="action">The operation to be applied for each element</param>
		/// <param name="condition">A condition to determine whether or not the given action is to be applied on the current element</param>
		public static void ForEach<T>(T element, Selector<T, IEnumerable> pathSelector, Action<T> action, Condition<T> condition) where T: class
		{
			if (element != null)
			{
				if (condition(element))
					action(element);
				// Items are cast to T; an item of another type throws an InvalidCastException.
				foreach (T item in pathSelector(element))
					ForEach(item, pathSelector, action, condition);
			}		
		}
	}
}

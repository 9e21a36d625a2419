// Stand-in for the outside WPF control suite under Telerik.Windows.*: descriptors, filters and aggregate functions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Telerik.Windows.Data
{
	public interface ISuspendNotifications
	{
		void SuspendNotifications();
		void ResumeNotifications();
	}

	/// <summary>A collection whose change notices can be held back and sent as one reset.</summary>
	public class SuspendableCollection<T> : ObservableCollection<T>, ISuspendNotifications
	{
		int suspended;
		bool changed;

		public void SuspendNotifications() { suspended++; }

		public void ResumeNotifications()
		{
			if (suspended > 0 && --suspended == 0 && changed)
			{
				changed = false;
				OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		public void RemoveRange(IEnumerable<T> items)
		{
			foreach (var item in items.ToArray())
				Remove(item);
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (suspended > 0)
				changed = true;
			else
				base.OnCollectionChanged(e);
		}
	}

	public enum FilterOperator
	{
		IsLessThan, IsLessThanOrEqualTo, IsEqualTo, IsNotEqualTo, IsGreaterThanOrEqualTo, IsGreaterThan,
		StartsWith, EndsWith, Contains, DoesNotContain, IsContainedIn, IsNotContainedIn,
		IsNull, IsNotNull, IsEmpty, IsNotEmpty
	}

	public enum FilterCompositionLogicalOperator { And, Or }

	public interface IFilterDescriptor
	{
		/// <summary>A bool expression that tells whether <paramref name="instance"/> passes.</summary>
		Expression CreateFilterExpression(Expression instance);
	}

	/// <summary>Shared filter logic: member lookup by path and the operator tests.</summary>
	public abstract class OperatorValueFilterDescriptorBase : IFilterDescriptor, INotifyPropertyChanged
	{
		public static readonly object UnsetValue = new object();

		FilterOperator op;
		object value = UnsetValue;
		bool isCaseSensitive;

		public FilterOperator Operator { get { return op; } set { op = value; Changed("Operator"); } }
		public object Value { get { return value; } set { this.value = value; Changed("Value"); } }
		public bool IsCaseSensitive { get { return isCaseSensitive; } set { isCaseSensitive = value; Changed("IsCaseSensitive"); } }

		/// <summary>Operators that test the value alone are active without a value to compare.</summary>
		public bool IsActive
		{
			get { return value != UnsetValue || op == FilterOperator.IsNull || op == FilterOperator.IsNotNull || op == FilterOperator.IsEmpty || op == FilterOperator.IsNotEmpty; }
		}

		protected abstract string MemberPath { get; }

		public event PropertyChangedEventHandler PropertyChanged;

		void Changed(string name)
		{
			var h = PropertyChanged;
			if (h != null) h(this, new PropertyChangedEventArgs(name));
		}

		public Expression CreateFilterExpression(Expression instance)
		{
			if (!IsActive)
				return Expression.Constant(true);
			var member = Expression.Call(typeof(OperatorValueFilterDescriptorBase).GetMethod("GetMemberValue"), Expression.Convert(instance, typeof(object)), Expression.Constant(MemberPath, typeof(string)));
			return Expression.Call(typeof(OperatorValueFilterDescriptorBase).GetMethod("Test"), member, Expression.Constant(op), Expression.Constant(value, typeof(object)), Expression.Constant(isCaseSensitive));
		}

		/// <summary>Follows a binding-style property path; a null on the way gives null.</summary>
		public static object GetMemberValue(object item, string path)
		{
			return Telerik.Windows.Data.MemberPath.GetValue(item, path);
		}

		public static bool Test(object member, FilterOperator op, object value, bool caseSensitive)
		{
			switch (op)
			{
				case FilterOperator.IsNull: return member == null;
				case FilterOperator.IsNotNull: return member != null;
				case FilterOperator.IsEmpty: return member is string && ((string)member).Length == 0;
				case FilterOperator.IsNotEmpty: return !(member is string) || ((string)member).Length > 0;
			}
			var comparison = caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
			string text = Convert.ToString(member, CultureInfo.CurrentCulture) ?? "", other = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
			switch (op)
			{
				case FilterOperator.StartsWith: return text.StartsWith(other, comparison);
				case FilterOperator.EndsWith: return text.EndsWith(other, comparison);
				case FilterOperator.Contains: return text.IndexOf(other, comparison) >= 0;
				case FilterOperator.DoesNotContain: return text.IndexOf(other, comparison) < 0;
				case FilterOperator.IsContainedIn: return other.IndexOf(text, comparison) >= 0;
				case FilterOperator.IsNotContainedIn: return other.IndexOf(text, comparison) < 0;
			}
			int? c = Compare(member, value, comparison);
			switch (op)
			{
				case FilterOperator.IsEqualTo: return c == 0;
				case FilterOperator.IsNotEqualTo: return c != 0;
				case FilterOperator.IsLessThan: return c < 0;
				case FilterOperator.IsLessThanOrEqualTo: return c <= 0;
				case FilterOperator.IsGreaterThan: return c > 0;
				default: return c >= 0;
			}
		}

		/// <summary>Compares a member with a filter value; null when either is null or they can't be compared.</summary>
		static int? Compare(object a, object b, StringComparison comparison)
		{
			if (a == null || b == null)
				return a == b ? 0 : (int?)null;
			if (a is string || b is string)
				return string.Compare(Convert.ToString(a), Convert.ToString(b), comparison);
			if (a.GetType() != b.GetType() && b is IConvertible && a is IConvertible)
			{
				try { b = Convert.ChangeType(b, a.GetType(), CultureInfo.CurrentCulture); }
				catch (Exception) { return null; }
			}
			var comparable = a as IComparable;
			if (comparable != null && a.GetType() == b.GetType())
				return comparable.CompareTo(b);
			return a.Equals(b) ? 0 : (int?)null;
		}
	}

	public class FilterDescriptor : OperatorValueFilterDescriptorBase
	{
		public FilterDescriptor() { }

		public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
		{
			Member = member;
			Operator = filterOperator;
			Value = filterValue;
		}

		public string Member { get; set; }

		protected override string MemberPath { get { return Member; } }
	}

	public class CompositeFilterDescriptor : IFilterDescriptor
	{
		public CompositeFilterDescriptor()
		{
			FilterDescriptors = new SuspendableCollection<IFilterDescriptor>();
		}

		public FilterCompositionLogicalOperator LogicalOperator { get; set; }

		public SuspendableCollection<IFilterDescriptor> FilterDescriptors { get; private set; }

		public Expression CreateFilterExpression(Expression instance)
		{
			if (FilterDescriptors.Count == 0)
				return Expression.Constant(true);
			return FilterDescriptors.Select(f => f.CreateFilterExpression(instance))
				.Aggregate((a, b) => LogicalOperator == FilterCompositionLogicalOperator.And ? Expression.AndAlso(a, b) : Expression.OrElse(a, b));
		}
	}

	/// <summary>
	/// Only the sort direction is kept in this stub; Telerik's SortDescriptor also names the Member
	/// to sort by.
	/// </summary>
	public class SortDescriptor
	{
		public ListSortDirection SortDirection { get; set; }
	}

	/// <summary>
	/// Only the sort direction is kept in this stub; Telerik's GroupDescriptor also names the
	/// Member to group by.
	/// </summary>
	public class GroupDescriptor
	{
		public ListSortDirection? SortDirection { get; set; }
	}

	/// <summary>A group of the grid's items, with its nested groups.</summary>
	public interface IGroup
	{
		object Key { get; }
		IEnumerable<IGroup> Subgroups { get; }
	}

	/// <summary>A function that sums up the values of one column over the items it is given.</summary>
	public abstract class AggregateFunction
	{
		public string Caption { get; set; }

		public string ResultFormatString { get; set; }

		/// <summary>The aggregate of the member at <paramref name="memberPath"/> over <paramref name="items"/>, formatted.</summary>
		public string Calculate(IEnumerable items, Type itemType, string memberPath)
		{
			object result = Aggregate(items.Cast<object>().ToList(), itemType, memberPath);
			string text = string.IsNullOrEmpty(ResultFormatString) ? Convert.ToString(result) : string.Format(ResultFormatString, result);
			return string.IsNullOrEmpty(Caption) ? text : Caption + " " + text;
		}

		protected abstract object Aggregate(IList<object> items, Type itemType, string memberPath);

		protected static IEnumerable<object> Values(IEnumerable<object> items, string memberPath)
		{
			return items.Select(i => OperatorValueFilterDescriptorBase.GetMemberValue(i, memberPath)).Where(v => v != null);
		}
	}

	public class CountFunction : AggregateFunction
	{
		protected override object Aggregate(IList<object> items, Type itemType, string memberPath) { return items.Count; }
	}

	public class SumFunction : AggregateFunction
	{
		protected override object Aggregate(IList<object> items, Type itemType, string memberPath)
		{
			// Each non-null member value is turned into a decimal here, so the sum is a decimal
			// whatever the column type; Telerik's SumFunction calls Enumerable.Sum over the
			// member's own type instead.
			return Values(items, memberPath).Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
		}
	}

	public class AverageFunction : AggregateFunction
	{
		protected override object Aggregate(IList<object> items, Type itemType, string memberPath)
		{
			var values = Values(items, memberPath).Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).ToList();
			// The average is a decimal here, and it is null when no item has a non-null value;
			// Telerik's AverageFunction goes through Enumerable.Average over the member's own
			// type.
			return values.Count == 0 ? (object)null : values.Average();
		}
	}

	public class MinFunction : AggregateFunction
	{
		protected override object Aggregate(IList<object> items, Type itemType, string memberPath)
		{
			// The least non-null value is picked with Comparer<object>.Default, and it is null
			// when there is none; Telerik's MinFunction calls Enumerable.Min over the member's
			// type instead.
			return Values(items, memberPath).OrderBy(v => v, Comparer<object>.Default).FirstOrDefault();
		}
	}

	public class MaxFunction : AggregateFunction
	{
		protected override object Aggregate(IList<object> items, Type itemType, string memberPath)
		{
			// The greatest value is picked the same way as in MinFunction, not through
			// Enumerable.Max over the member's type as Telerik's MaxFunction does.
			return Values(items, memberPath).OrderByDescending(v => v, Comparer<object>.Default).FirstOrDefault();
		}
	}

	/// <summary>
	/// Calls the static method named <see cref="AggregateMethodName"/> on <see cref="ExtensionMethodsType"/>,
	/// shaped Method&lt;TItem, TMember&gt;(IEnumerable&lt;TItem&gt;, Func&lt;TItem, TMember&gt;), with the items
	/// and a selector that reads the column's member.
	/// </summary>
	public abstract class EnumerableSelectorAggregateFunction : AggregateFunction
	{
		protected abstract string AggregateMethodName { get; }

		protected virtual Type ExtensionMethodsType { get { return typeof(Enumerable); } }

		protected override object Aggregate(IList<object> items, Type itemType, string memberPath)
		{
			var memberType = MemberType(itemType, memberPath);
			var selectorType = typeof(Func<,>).MakeGenericType(itemType, memberType);
			var method = ExtensionMethodsType.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.Where(m => m.Name == AggregateMethodName && m.IsGenericMethodDefinition && m.GetGenericArguments().Length == 2 && m.GetParameters().Length == 2)
				// A selector of a named result type is a closer match than one of a type parameter.
				.OrderBy(m => m.GetParameters()[1].ParameterType.GetGenericArguments().Last().IsGenericParameter)
				.Select(m => { try { return m.MakeGenericMethod(itemType, memberType); } catch (ArgumentException) { return null; } })
				.FirstOrDefault(m => m != null && m.GetParameters()[1].ParameterType == selectorType);
			if (method == null)
				throw new InvalidOperationException(string.Format("{0}.{1} takes no {2}", ExtensionMethodsType.Name, AggregateMethodName, selectorType));

			var item = Expression.Parameter(itemType, "item");
			var selector = Expression.Lambda(selectorType, MemberExpression(item, memberPath), item).Compile();
			var source = typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(itemType).Invoke(null, new object[] { items });
			try
			{
				return method.Invoke(null, new object[] { source, selector });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static Type MemberType(Type type, string path) { return MemberPath.GetType(type, path); }

		static Expression MemberExpression(Expression item, string path) { return MemberPath.GetExpression(item, path); }
	}

	/// <summary>Reads a binding-style property path such as <c>Rate.Name</c> or <c>BindingCustomValues[key]</c>.</summary>
	static class MemberPath
	{
		static IEnumerable<Tuple<string, string>> Steps(string path)
		{
			if (string.IsNullOrEmpty(path))
				yield break;
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(path, @"(\w+)?(?:\[([^\]]*)\])?\.?"))
				if (m.Length > 0)
					yield return Tuple.Create(m.Groups[1].Success ? m.Groups[1].Value : null, m.Groups[2].Success ? m.Groups[2].Value : null);
		}

		static PropertyInfo Indexer(Type type)
		{
			return type.GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 1);
		}

		static object IndexArgument(PropertyInfo indexer, string text)
		{
			var type = indexer.GetIndexParameters()[0].ParameterType;
			return type == typeof(string) ? text : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}

		public static object GetValue(object item, string path)
		{
			foreach (var step in Steps(path))
			{
				if (item != null && step.Item1 != null)
				{
					var p = item.GetType().GetProperty(step.Item1, BindingFlags.Public | BindingFlags.Instance);
					item = p == null ? null : p.GetValue(item, null);
				}
				if (item != null && step.Item2 != null)
				{
					var indexer = Indexer(item.GetType());
					try { item = indexer == null ? null : indexer.GetValue(item, new[] { IndexArgument(indexer, step.Item2) }); }
					catch (TargetInvocationException) { item = null; }
				}
				if (item == null)
					return null;
			}
			return item;
		}

		public static Type GetType(Type type, string path)
		{
			foreach (var step in Steps(path))
			{
				if (step.Item1 != null)
					type = type.GetProperty(step.Item1).PropertyType;
				if (step.Item2 != null)
					type = Indexer(type).PropertyType;
			}
			return type;
		}

		public static Expression GetExpression(Expression item, string path)
		{
			foreach (var step in Steps(path))
			{
				if (step.Item1 != null)
					item = Expression.Property(item, step.Item1);
				if (step.Item2 != null)
				{
					var indexer = Indexer(item.Type);
					item = Expression.Property(item, indexer, Expression.Constant(IndexArgument(indexer, step.Item2), indexer.GetIndexParameters()[0].ParameterType));
				}
			}
			return item;
		}
	}
}

// Stand-in for CoolCode.Data.Linq's ConditionBuilder (not served by any registry): turns a
// predicate into a WHERE condition with {n} placeholders and the matching argument literals,
// which the caller formats into its SQL. String arguments are quoted and their quotes doubled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CoolCode.Data.Linq
{
    public class ConditionBuilder
    {
        readonly List<object> _arguments = new List<object>();

        public string Condition { get; private set; }

        public object[] Arguments
        {
            get { return _arguments.ToArray(); }
        }

        public void Build(Expression expression)
        {
            _arguments.Clear();
            Condition = Visit(expression);
        }

        string Visit(Expression e)
        {
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso: return Binary((BinaryExpression)e, "AND");
                case ExpressionType.OrElse: return Binary((BinaryExpression)e, "OR");
                case ExpressionType.Equal: return Compare((BinaryExpression)e, "=");
                case ExpressionType.NotEqual: return Compare((BinaryExpression)e, "<>");
                case ExpressionType.GreaterThan: return Compare((BinaryExpression)e, ">");
                case ExpressionType.GreaterThanOrEqual: return Compare((BinaryExpression)e, ">=");
                case ExpressionType.LessThan: return Compare((BinaryExpression)e, "<");
                case ExpressionType.LessThanOrEqual: return Compare((BinaryExpression)e, "<=");
                case ExpressionType.Not: return "(NOT " + Visit(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.Convert: return Visit(((UnaryExpression)e).Operand);
                case ExpressionType.Invoke: return Visit(Inline((InvocationExpression)e));
                case ExpressionType.Call: return Call((MethodCallExpression)e);
                case ExpressionType.MemberAccess:
                    if (IsColumn(e)) return Column(e) + " = 1";
                    break;
            }
            if (!HasParameter(e)) return Convert.ToBoolean(Evaluate(e)) ? "1=1" : "1=0";
            throw new NotSupportedException(e.ToString());
        }

        string Binary(BinaryExpression e, string op)
        {
            return "(" + Visit(e.Left) + " " + op + " " + Visit(e.Right) + ")";
        }

        string Compare(BinaryExpression e, string op)
        {
            Expression left = e.Left, right = e.Right;
            if (!IsColumn(left) && IsColumn(right)) { Expression t = left; left = right; right = t; }
            object value = Evaluate(right);
            if (value == null) return Column(left) + (op == "=" ? " is null" : " is not null");
            return Column(left) + " " + op + " " + Argument(value);
        }

        string Call(MethodCallExpression e)
        {
            string name = e.Method.Name;
            if (e.Object != null && IsColumn(e.Object) && e.Arguments.Count == 1)
            {
                string text = Convert.ToString(Evaluate(e.Arguments[0]), CultureInfo.InvariantCulture);
                switch (name)
                {
                    case "StartsWith": return Column(e.Object) + " LIKE " + Argument(text + "%");
                    case "EndsWith": return Column(e.Object) + " LIKE " + Argument("%" + text);
                    case "Contains": return Column(e.Object) + " LIKE " + Argument("%" + text + "%");
                    case "Equals": return Column(e.Object) + " = " + Argument(text);
                }
            }
            // A string comparison helper of the caller, called with a column and a value: equal
            // whatever the case.
            if (name == "StringCompare" && e.Arguments.Count == 2)
            {
                Expression column = IsColumn(e.Arguments[0]) ? e.Arguments[0] : e.Arguments[1];
                Expression value = column == e.Arguments[0] ? e.Arguments[1] : e.Arguments[0];
                return "lower(" + Column(column) + ") = lower(" + Argument(Evaluate(value)) + ")";
            }
            if (!HasParameter(e)) return Convert.ToBoolean(Evaluate(e)) ? "1=1" : "1=0";
            throw new NotSupportedException(e.ToString());
        }

        static Expression Inline(InvocationExpression e)
        {
            LambdaExpression lambda = (LambdaExpression)(e.Expression is LambdaExpression ? e.Expression : Evaluate(e.Expression));
            return new Replacer(lambda.Parameters, e.Arguments).Visit(lambda.Body);
        }

        string Argument(object value)
        {
            _arguments.Add(Literal(value));
            return "{" + (_arguments.Count - 1) + "}";
        }

        static string Literal(object value)
        {
            if (value == null) return "null";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is Enum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (value is string || value is char || value is DateTime || value is Guid)
                return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static bool IsColumn(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert) e = ((UnaryExpression)e).Operand;
            MemberExpression m = e as MemberExpression;
            return m != null && m.Expression != null && m.Expression.NodeType == ExpressionType.Parameter;
        }

        static string Column(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert) e = ((UnaryExpression)e).Operand;
            return "[" + ((MemberExpression)e).Member.Name + "]";
        }

        static bool HasParameter(Expression e)
        {
            ParameterFinder finder = new ParameterFinder();
            finder.Visit(e);
            return finder.Found;
        }

        static object Evaluate(Expression e)
        {
            ConstantExpression c = e as ConstantExpression;
            if (c != null) return c.Value;
            return Expression.Lambda(e).Compile().DynamicInvoke();
        }

        class ParameterFinder : ExpressionVisitor
        {
            public bool Found;
            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found = true;
                return node;
            }
        }

        class Replacer : ExpressionVisitor
        {
            readonly Dictionary<ParameterExpression, Expression> _map;
            public Replacer(IList<ParameterExpression> from, IList<Expression> to)
            {
                _map = from.Select((p, i) => new { p, e = to[i] }).ToDictionary(x => x.p, x => x.e);
            }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                Expression e;
                return _map.TryGetValue(node, out e) ? e : node;
            }
        }
    }
}

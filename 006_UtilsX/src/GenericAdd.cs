using System;
using System.Linq.Expressions;

namespace UtilsX {
  /// <summary>
  /// Adds two values of a type known only as a generic parameter: numbers, their nullables, and
  /// types with an addition operator such as TimeSpan.
  /// </summary>
  public static class GenericAdd<T> {
    private static readonly Func<T, T, T> add = Build();

    private static Func<T, T, T> Build() {
      ParameterExpression a = Expression.Parameter(typeof(T), "a");
      ParameterExpression b = Expression.Parameter(typeof(T), "b");
      return Expression.Lambda<Func<T, T, T>>(Expression.Add(a, b), a, b).Compile();
    }

    public static T Add(T a, T b) {
      return add(a, b);
    }
  }
}

/*
 * Turns a command line into a call of one public static method of the target type that carries
 * ActionAttribute. Run builds an instance over the console messenger. RunAction picks the action
 * by its first argument, and BuildParameterValues fills its parameters, with SetOptionalValue
 * reading /name options and ConvertValue turning text into parameter types. The method is then
 * invoked by reflection. Each NConsolerException caught in RunAction ends as a message through the
 * messenger, and command line mistakes also print the chosen action's usage.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace NConsoler
{
  /// <summary>
  /// Runs the action of the target type that the command line names:
  /// <c>program action required1 required2 /optional:value /flag /-flag</c>.
  /// </summary>
  public sealed class Consolery
  {
    private readonly Type _targetType;
    private readonly string[] _args;
    private readonly IMessenger _messenger;
    private readonly List<MethodInfo> _actions;

    /// <summary>
    /// Runs the action that the first argument names, or writes the usage when there are no arguments.
    /// Command line mistakes and exceptions thrown by the action are written through the messenger.
    /// </summary>
    public static void Run(Type targetType, string[] args)
    {
      new Consolery(targetType, args, new ConsoleMessenger()).RunAction();
    }

    private Consolery(Type targetType, string[] args, IMessenger messenger)
    {
      _targetType = targetType;
      _args = args;
      _messenger = messenger;
      // Collected once here and shared by the lookup by name and by the full usage listing.
      _actions = targetType.GetMethods(BindingFlags.Public | BindingFlags.Static)
        .Where(method => method.IsDefined(typeof(ActionAttribute), false))
        .ToList();
    }

    private void RunAction()
    {
      if (_args.Length == 0)
      {
        PrintUsage();
        return;
      }
      // Names match case-insensitively and the first match wins, so of two methods with the same
      // name only one can ever be chosen.
      MethodInfo method = _actions.FirstOrDefault(
        action => string.Equals(action.Name, _args[0], StringComparison.OrdinalIgnoreCase));
      try
      {
        if (method == null)
        {
          // Thrown inside the try so it reaches the messenger like other mistakes; with no method
          // found, no action usage follows it.
          throw new NConsolerException("Unknown action name \"{0}\"", _args[0]);
        }
        object[] values = BuildParameterValues(method);
        try
        {
          method.Invoke(null, values);
        }
        catch (TargetInvocationException e)
        {
          // The action's own exception goes in as the inner exception, which makes the handler
          // below skip the usage text.
          throw new NConsolerException(e.InnerException.Message, e.InnerException);
        }
      }
      catch (NConsolerException e)
      {
        _messenger.Write(e.Message);
        if (method != null && e.InnerException == null)
        {
          PrintUsage(method);
        }
      }
    }

    private object[] BuildParameterValues(MethodInfo method)
    {
      ParameterInfo[] parameters = method.GetParameters();
      object[] values = new object[parameters.Length];
      ParameterInfo[] required = parameters.Where(parameter => !IsOptional(parameter)).ToArray();
      // Everything after the action name that does not begin with / is positional, so a required
      // value that itself starts with / is read as an option.
      string[] positional = _args.Skip(1).Where(arg => !arg.StartsWith("/")).ToArray();
      // The positional count must equal the required count exactly; optional parameters never take
      // positional values.
      if (positional.Length < required.Length)
      {
        throw new NConsolerException("Not all required parameters are set");
      }
      if (positional.Length > required.Length)
      {
        throw new NConsolerException("Too many parameters: {0} given, {1} expected", positional.Length.ToString(), required.Length.ToString());
      }
      for (int i = 0; i < required.Length; i++)
      {
        // Values go in by parameter position, so required and optional parameters may be declared
        // in any order: for F(int a, [Optional] int b, int c) and "f 1 2", a is 1 and c is 2.
        values[required[i].Position] = ConvertValue(positional[i], required[i]);
      }
      foreach (ParameterInfo parameter in parameters.Where(IsOptional))
      {
        // Defaults are set before options are read, so each option overrides its default and a
        // repeated option keeps its last value.
        values[parameter.Position] = GetOptional(parameter).Default;
      }
      foreach (string arg in _args.Skip(1).Where(arg => arg.StartsWith("/")))
      {
        SetOptionalValue(parameters, arg.Substring(1), values);
      }
      return values;
    }

    private static void SetOptionalValue(ParameterInfo[] parameters, string option, object[] values)
    {
      bool negated = option.StartsWith("-");
      string[] nameAndValue = option.TrimStart('-').Split(new[] { ':' }, 2);
      string name = nameAndValue[0];
      ParameterInfo parameter = parameters.Where(IsOptional).FirstOrDefault(
        optional => GetNames(optional).Any(alt => string.Equals(alt, name, StringComparison.OrdinalIgnoreCase)));
      if (parameter == null)
      {
        throw new NConsolerException("Unknown parameter name \"{0}\"", name);
      }
      // A bool option without a value is a switch: /flag gives true and /-flag gives false, while
      // /flag:false still goes through conversion below.
      if (parameter.ParameterType == typeof(bool) && nameAndValue.Length == 1)
      {
        values[parameter.Position] = !negated;
        return;
      }
      // Non-bool options need a value, and a negated option may not carry one, so /-flag:true is
      // rejected.
      if (nameAndValue.Length == 1 || negated)
      {
        throw new NConsolerException("Parameter \"{0}\" needs a value: /{0}:value", name);
      }
      values[parameter.Position] = ConvertValue(nameAndValue[1], parameter);
    }

    private static object ConvertValue(string value, ParameterInfo parameter)
    {
      if (parameter.ParameterType == typeof(string[]))
      {
        // String arrays are written joined by plus signs: "a+b" gives { "a", "b" }.
        return value.Split('+');
      }
      try
      {
        // Invariant culture makes "1.5" read the same whatever the machine's locale.
        return Convert.ChangeType(value, parameter.ParameterType, CultureInfo.InvariantCulture);
      }
      catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
      {
        throw new NConsolerException("Could not convert \"{0}\" to {1} for parameter \"{2}\"", value, parameter.ParameterType.Name, parameter.Name);
      }
    }

    private static bool IsOptional(ParameterInfo parameter)
    {
      return GetOptional(parameter) != null;
    }

    private static OptionalAttribute GetOptional(ParameterInfo parameter)
    {
      return (OptionalAttribute)Attribute.GetCustomAttribute(parameter, typeof(OptionalAttribute));
    }

    private static IEnumerable<string> GetNames(ParameterInfo parameter)
    {
      // The parameter's own name comes first; the usage output skips it to list only the
      // alternates.
      return new[] { parameter.Name }.Concat(GetOptional(parameter).AltNames ?? new string[0]);
    }

    private void PrintUsage()
    {
      _messenger.Write(string.Format("usage: {0} action [required values] [/name:value ...]",
        _targetType.Assembly.GetName().Name));
      foreach (MethodInfo method in _actions)
      {
        _messenger.Write(string.Empty);
        PrintUsage(method);
      }
    }

    private void PrintUsage(MethodInfo method)
    {
      ActionAttribute action = (ActionAttribute)Attribute.GetCustomAttribute(method, typeof(ActionAttribute));
      // The attribute lookup does not give null here, because every method passed in comes from
      // _actions.
      _messenger.Write(string.Format("{0}  {1}", method.Name, action.Description));
      foreach (ParameterInfo parameter in method.GetParameters())
      {
        ParameterAttribute attribute = (ParameterAttribute)Attribute.GetCustomAttribute(parameter, typeof(ParameterAttribute));
        string description = attribute == null ? string.Empty : attribute.Description;
        if (!IsOptional(parameter))
        {
          // Names and option forms are left-aligned in 32 columns so that the descriptions line
          // up.
          _messenger.Write(string.Format("    {0,-32} {1}", "<" + parameter.Name + ">", description));
          continue;
        }
        // An optional bool verbose with alternate v prints "[/verbose] (/v)"; a non-bool option
        // prints "[/name:value]".
        string usage = "[/" + parameter.Name + (parameter.ParameterType == typeof(bool) ? "]" : ":value]");
        string[] altNames = GetNames(parameter).Skip(1).Select(name => "/" + name).ToArray();
        if (altNames.Length > 0)
        {
          usage += " (" + string.Join(" ", altNames) + ")";
        }
        _messenger.Write(string.Format("    {0,-32} {1}", usage, description));
      }
    }
  }
} // namespace NConsoler

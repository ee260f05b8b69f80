using System;

namespace NConsoler
{
  /// <summary>
  /// Any public method in your program can become a console command if marked with this attribute.
  /// The name of the command is exctly the name of the method. The description is optional. 
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public sealed class ActionAttribute : Attribute
  {
    /// <summary>
    /// Starts empty so Description is never null unless a caller sets it to null.
    /// </summary>
    private string _description = string.Empty;

    public ActionAttribute()
    {
    }

    public ActionAttribute(string description)
    {
      _description = description;
    }
    
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
  }

  /// <summary>
  /// Any parameter of your action can be marked with this optional attribute.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false)]
  public class ParameterAttribute : Attribute
  {
    private string _description = string.Empty;
    
    /// <summary>
    /// Protected, so this type cannot be applied by itself; parameters are marked through
    /// OptionalAttribute or RequiredAttribute.
    /// </summary>
    protected ParameterAttribute()
    {
    }
     
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }

  }

  /// <summary>
  /// Any optional parameter of your action can be marked with this attribute.
  /// If a parameter is not required then you do need to provide its default value.
  /// </summary>
  public sealed class OptionalAttribute : ParameterAttribute
  {
    private string[] _altNames;
    /// <summary>
    /// Readonly, and Default has no setter, so the default is fixed once the attribute is built.
    /// </summary>
    private readonly object _defaultValue;
    
    /// <param name="defaultValue">
    /// This property is a workaround for optional parameters not being supported by C#.
    /// </param>
    public OptionalAttribute(object defaultValue, params string[] altNames)
    {
      _defaultValue = defaultValue;
      // With no alt names given, params passes an empty array, so AltNames is empty rather than
      // null.
      _altNames = altNames;
    }


    /// <summary>
    /// Alt names to be created for this parameter, so user can use an alt name for it, for example one
    /// letter or a long name more familiar for the user.
    /// </summary>
    public string[] AltNames
    {
      get { return _altNames; }
      set { _altNames = value; }
    }

    /// <summary>
    /// The value of this property is assigned to its parameter if the user does not submit a value for
    /// this parameter in the command line.
    /// </summary>
    public object Default
    {
      get { return _defaultValue; }
    }
  }

  /// <summary>
  /// Mark parameters that are not optional with this attribute.
  /// </summary>
  public sealed class RequiredAttribute : ParameterAttribute
  {
  }
} // namespace NConsoler

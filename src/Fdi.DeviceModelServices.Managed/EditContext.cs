using System;

namespace Fdi.DeviceModelServices.Managed
{
  /// <summary>
  /// This class represents an actual context. 
  /// It is a platform independent representation of , <see cref="Fdi::Cl::EditContext"/>.
  /// </summary>
  public sealed class EditContext
  {
    public EditContext(uint id, EditContextType editContextType)
    {
      _id = id;
      _editContextType = editContextType;
    }

    /// <summary>Gets a unique identifier of this EditContext</summary>
    public uint Id{ get { return _id; } }

    /// <summary>Gets the type of this EditContext</summary>
    public EditContextType Type { get { return _editContextType; } }

    /// <summary>Gets the string representation of this EditContext</summary>
    public override string ToString()
    {
      // The online/offline label comes from the stored type.
      return _editContextType == EditContextType.Offline ? $"EditContext({_id} offline)" : $"EditContext({_id} online)";
    }

    /// <summary>Gets the hash code of this EditContext</summary>
    public override int GetHashCode()
    {
      // The hash is the id reinterpreted as int, which matches Equals comparing ids only. Ids
      // above int.MaxValue wrap to negative hashes, for example 4294967295 gives -1.
      return (int)_id;
    }

    /// <summary>Returns whether this object instance is the same as obj.</summary>
    public override bool Equals(object obj)
    {
      EditContext rhs = obj as EditContext;
      if (rhs == null)
        return false;
      // Equality rests on the id alone, so two contexts with the same id but different types
      // compare equal.
      return _id == rhs._id;
    }

    /// <summary>Defines the equality operator for objects of type EditContext</summary>
    public static bool operator ==(EditContext a, EditContext b)
    {
      if (ReferenceEquals(a, b))
        return true;
      // The casts to object stop this from calling the overloaded operator again and recursing.
      if ((object)a == null || (object)b == null)
        return false;
      return a._id == b._id;
    }

    /// <summary>Defines the inequality operator for objects of type EditContext</summary>
    public static bool operator !=(EditContext a, EditContext b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Gets the singleton online EditContext object.
    /// </summary>
    public static EditContext OnlineRoot { get { return _OnlineRootEditContext; } }

    /// <summary>
    /// Gets the singleton offline EditContext object.
    /// </summary>
    public static EditContext OfflineRoot { get { return _OfflineRootEditContext; } }

    private uint _id;
    private EditContextType _editContextType;
    /// <summary>
    /// The online and offline roots are created once per AppDomain and shared by every caller.
    /// </summary>
    private static EditContext _OnlineRootEditContext = new EditContext(1, EditContextType.Online);
    private static EditContext _OfflineRootEditContext = new EditContext(2, EditContextType.Offline);
  }
}

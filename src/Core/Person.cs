/*
 * A plain data class holding an Id, a name and an address, with two constructors and ToString,
 * GetHashCode and Equals overrides in the same layout the generator emits.
 */
using System;

namespace Core {
  public class Person {
    public int Id { get; set; }
    public String Name { get; set; }
    public String Address { get; set; }

    public Person() { }

    public Person(int Id, String Name, String Address) {
      this.Id = Id;
      this.Name = Name;
      this.Address = Address;
    }

    public override String ToString() {
      return " Id : " + Id + " Name : " + Name + " Address : " + Address;
    }

    public override int GetHashCode() {
      // The seed 11 and the factor 13 match the template AddGetHashCode emits; a null Name or
      // Address counts as 0.
      return ((unchecked((11 * 13) + Id.GetHashCode()) * 13) + (Name == null ? 0 : Name.GetHashCode())) * 13 + (Address == null ? 0 : Address.GetHashCode());
    }

    /// <summary>
    /// Checks run from cheap to costly: null or a different runtime type fails, differing hashes
    /// fail, reference equality succeeds, and only then are the fields compared with ==, which for
    /// strings compares their text.
    /// </summary>
    public override bool Equals(Object obj) {
      if (obj == null)
        return false;
      Person convertedObject = obj as Person;
      if (convertedObject == null || GetType() != convertedObject.GetType())
        return false;
      if (GetHashCode() != convertedObject.GetHashCode())
        return false;
      if (this == convertedObject)
        return true;
      return Id == convertedObject.Id && Name == convertedObject.Name && Address == convertedObject.Address;
    }
  }
}

/*
 * Checks Person from Core: field-wise Equals with matching hash codes, false for a different Id or
 * null, equality of two default objects, and ToString's label format.
 */
using Core;
using Xunit;

namespace ClassGenerator.Tests {
  public class PersonTests {
    [Fact]
    public void EqualsComparesFieldsAndToStringListsThem() {
      Person ann = new Person(1, "Ann", "Oak Street");
      Assert.True(ann.Equals(new Person(1, "Ann", "Oak Street")));
      Assert.Equal(ann.GetHashCode(), new Person(1, "Ann", "Oak Street").GetHashCode());
      Assert.False(ann.Equals(new Person(2, "Ann", "Oak Street")));
      Assert.False(ann.Equals(null));
      Assert.True(new Person().Equals(new Person()));
      Assert.Equal(" Id : 1 Name : Ann Address : Oak Street", ann.ToString());
    }
  }
}

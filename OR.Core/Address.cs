/*
 * Holds a postal address as a value object, so two addresses are equal when all six parts match.
 * CollapseAddressLines is the one method that changes it after construction, and shifting the
 * lines also changes which addresses it equals.
 */
namespace OR.Core {
  public class Address : ValueObject<Address> {
    public Address(string address1, string address2, string address3, string city, string stateProvince, string postCode) {
      Address1 = address1;
      Address2 = address2;
      Address3 = address3;
      City = city;
      StateProvince = stateProvince;
      PostCode = postCode;
    }
    public string Address1 { get; private set; }
    public string Address2 { get; private set; }
    public string Address3 { get; private set; }
    public string City { get; private set; }
    public string StateProvince { get; private set; }
    public string PostCode { get; private set; }
    /// <summary>
    /// Moves non-blank lines up in their order and nulls the rest, so ("", "B", "C") becomes ("B",
    /// "C", null). Lines holding only whitespace are dropped too.
    /// </summary>
    public void CollapseAddressLines() {
      string[] newLines = new string[3];
      int n = 0;
      if (!string.IsNullOrWhiteSpace(Address1)) {
        newLines[n++] = Address1;
      }
      if (!string.IsNullOrWhiteSpace(Address2)) {
        newLines[n++] = Address2;
      }
      if (!string.IsNullOrWhiteSpace(Address3)) {
        newLines[n++] = Address3;
      }
      Address1 = newLines[0];
      Address2 = newLines[1];
      Address3 = newLines[2];
    }
  }
}

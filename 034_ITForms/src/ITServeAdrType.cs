/// <summary>
/// The address kinds of a VAT dealer that FormVat22 asks Function.GetClientAddres for: the dealer's main
/// row (name, business name, registration number; the 7 the other VAT pages pass) and the place of business
/// (the address; the 2 the other pages pass).
/// </summary>
public enum ITServeAdrType
{
    BusinessPlace = 2,
    ClientMain = 7
}

/// <summary>User levels of tblusers.UserLevel as the login pages compare them: 3 is the level whose login
/// frmValidateUserIDBelvanex marks as an employee (LogedIsEmployee) and sends to the payroll pages.</summary>
public enum sCoUserLavel
{
    OfficeOwner = 3
}

using EvsaNex;
using Xunit;

/// <summary>
/// xUnit runs tests of one collection one after another, so these never share the database
/// concurrently.
/// </summary>
[Collection("db")]
public class StartTests
{
    // The first start made admin/admin (DB.AddFirstUser); the sign-in refuses a wrong password and an unknown user.
    [Fact]
    public void SignInChecksThePasswordStoredByTheProgram()
    {
        Assert.False(frmLogin.SignIn("admin", "wrong"));
        Assert.False(frmLogin.SignIn("nobody", "admin"));
        // The right password goes last, so admin is left signed in.
        Assert.True(frmLogin.SignIn("admin", "admin"));
        Assert.Equal("admin", SYS.UserName);
        Assert.True(SYS.UserID > 0);
    }
}

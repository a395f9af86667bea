using System;
using EvsaNex;
using Xunit;

// Creates the program's databases on the SQL Server stand-in (test.sh starts it and names it in EVSA_TEST_SERVER),
// connects as the program's start does and signs admin in.
public class DbFixture
{
    public DbFixture()
    {
        DB.Server = Environment.GetEnvironmentVariable("EVSA_TEST_SERVER") ?? "127.0.0.1";
        // first start: create the databases as DB.Connect does, without its Application.Restart
        DB.Connection.ConnectionString = "Server=" + DB.Server + ";Database=" + DB.Database + ";User ID=SE;Password=x;Connection Timeout=10";
        DB.Command.Connection = DB.Connection;
        DB.DataAdapter.SelectCommand = DB.Command;
        // The databases must exist before Connect, which the fixture requires to return true.
        DB.CheckDb(DB.Database);
        DB.CheckFilesDb(DB.FilesDatabase);
        DB.NewDB = false;
        Assert.True(DB.Connect(DB.BranchID));
        DB.GetBranch(DB.BranchID);
        Assert.True(frmLogin.SignIn("admin", "admin"));
        Program.LoadSettings();
    }
}

/// <summary>
/// Every class marked [Collection("db")] shares one DbFixture, built once. xunit runs those tests
/// one at a time, so they never write the database at once.
/// </summary>
[CollectionDefinition("db")]
public class DbCollection : ICollectionFixture<DbFixture> { }

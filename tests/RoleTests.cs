/*
 * Tests the Role entity and TempDatabaseEntities context against a SQLite file that each test
 * instance gets for itself. Database tests write roles through Save in one context, then open a
 * second context to read them back, so values must survive the trip through the file. The last two
 * tests need no database and check the null-name constraint and data contract serialization.
 */
using System.Data;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using EntityDAL;
using Xunit;

public class RoleTests
{
    /// <summary>
    /// GetTempFileName creates an empty file, which SQLite accepts as an empty database, so the
    /// context can build its tables there.
    /// </summary>
    readonly string connection = $"provider connection string=\"Data Source={Path.GetTempFileName()}\"";

    void Save(params Role[] roles)
    {
        using var db = new TempDatabaseEntities(connection);
        foreach (var role in roles)
            db.AddToRoles(role);
        db.SaveChanges();
    }

    [Fact]
    public void SavedRolesAreQueriedThroughAnEntityConnection()
    {
        Save(Role.CreateRole(1, "Admin", true), Role.CreateRole(2, "Guest", false));
        using var db = new TempDatabaseEntities(new EntityConnection(connection));
        // Of the two saved roles, only Admin has IsInRole true, so the filter yields one name.
        Assert.Equal(["Admin"], db.Roles.Where(r => r.IsInRole).Select(r => r.Name).ToArray());
    }

    [Fact]
    public void ChangedNameIsReportedAndStored()
    {
        Save(Role.CreateRole(1, "Admin", true));
        var events = new List<string>();
        using (var db = new TempDatabaseEntities(connection))
        {
            var role = db.Roles.Single();
            role.PropertyChanging += (_, e) => events.Add("changing " + e.PropertyName);
            role.PropertyChanged += (_, e) => events.Add("changed " + e.PropertyName);
            role.Name = "Root";
            db.SaveChanges();
        }
        // Both events come from the Name setter, changing before changed, and the expected order
        // checks that.
        Assert.Equal(["changing Name", "changed Name"], events);
        // A fresh context reads the file, so this proves SaveChanges stored the new name.
        using var check = new TempDatabaseEntities(connection);
        Assert.Equal("Root", check.Roles.Single().Name);
    }

    [Fact]
    public void NullNameIsRefused() => Assert.Throws<ConstraintException>(() => Role.CreateRole(1, null, true));

    [Fact]
    public void RoleComesBackThroughDataContractSerializer()
    {
        var serializer = new DataContractSerializer(typeof(Role));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, Role.CreateRole(7, "Guest", true));
        // Rewinding is needed because ReadObject must start where WriteObject began.
        stream.Position = 0;
        var role = (Role)serializer.ReadObject(stream);
        Assert.Equal((7, "Guest", true), (role.Id, role.Name, role.IsInRole));
    }
}

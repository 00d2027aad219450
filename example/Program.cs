/*
 * Adds a role per argument, numbered after the highest stored id, then prints all roles.
 */
using EntityDAL;

using var db = new TempDatabaseEntities();
var id = db.Roles.Max(r => (int?)r.Id) ?? 0;
foreach (var name in args)
    db.AddToRoles(Role.CreateRole(++id, name, true));
db.SaveChanges();
foreach (var role in db.Roles.OrderBy(r => r.Id))
    Console.WriteLine($"{role.Id} {role.Name} {role.IsInRole}");

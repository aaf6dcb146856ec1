/*
 * Holds a job's Id, name and type; JobRegistry sets Instance once at registration and reuses it.
 */
using PelroTro.Core.Work.Jobs.Abstraction;

namespace PelroTro.Core.Work.Jobs.Registry;

public class JobRegistrationInfo(string id, string name, Type type)
{
    public string Id { get; set; } = id;
    public string Name { get; set; } = name;
    public Type Type { get; set; } = type;
    public IJob? Instance { get; set; }
}

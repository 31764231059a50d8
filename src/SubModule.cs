public class SubModule
{
    public SubModule()
    {
    }

    public SubModule(int id, string description, bool enable)
        : this()
    {
        Id = id;
        Description = description;
        Enable = enable;

    }

    public SubModule(SubModule module)
        : this()
    {
        Id = module.Id;
        Description = module.Description;
        Enable = module.Enable;

    }

    public int Id { get; set; }

    public string Description { get; set; }

    public bool Enable { get; set; }
}

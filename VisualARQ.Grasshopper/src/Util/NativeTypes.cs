/// <summary>
/// The plug-in's own native classes, which the module's functions reach by pointer: the pipeline's
/// reactors to the kernel database and to the documents, and the application object.
/// </summary>
public struct GhVaPipelineDatabaseReactor
{
}

public struct GhVaPipelineDocManagerReactor
{
}

public struct GhVaApplication
{
}

// Prints every error of the compile that a csc response file describes, method bodies too.
// Usage: PartErrors FILE.rsp BASEDIR
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

var argv = CommandLineParser.SplitCommandLineIntoArguments(File.ReadAllText(args[0]), removeHashComments: false).ToArray();
var parsed = CSharpCommandLineParser.Default.Parse(argv, args[1], null, null);
var trees = parsed.SourceFiles.Select(f => f.Path).Distinct().AsParallel()
    .Select(path => CSharpSyntaxTree.ParseText(File.ReadAllText(path), parsed.ParseOptions, path)).ToList();
var references = parsed.MetadataReferences.Select(r => (MetadataReference)MetadataReference.CreateFromFile(r.Reference));
var compilation = CSharpCompilation.Create("AllParts", trees, references, parsed.CompilationOptions);
var errors = compilation.SyntaxTrees.AsParallel()
    .SelectMany(tree => compilation.GetSemanticModel(tree).GetDiagnostics())
    .Where(d => d.Severity == DiagnosticSeverity.Error)
    .Select(d => d.ToString()).Distinct().OrderBy(s => s, StringComparer.Ordinal);
foreach (var error in errors)
    Console.WriteLine(error);

using System.Runtime.CompilerServices;

// The tests reach TreeNodesInfoVM.SetTo for the tree tabs, which is internal.
[assembly: InternalsVisibleTo("RenteVo.Tests")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Gartavo.Tests")]

/*
 * Tests the built WMP11 theme assembly beside the test binaries. The first test reads raw metadata
 * to find each user string that splits into exactly two parts on ";component/". Each such string
 * must name this assembly and a compiled page in its single embedded resource. The second test
 * checks the assembly version.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using Xunit;

public class WMP11ThemeAssemblyTest
{
  private const string Name = "Xceed.Wpf.ListBox.Themes.WMP11";
  private static readonly string AssemblyPath = Path.Combine( AppContext.BaseDirectory, Name + ".dll" );

  [Fact]
  public void PackUrisNameCompiledPages()
  {
    using var pe = new PEReader( File.OpenRead( AssemblyPath ) );
    var reader = pe.GetMetadataReader();
    // Manifest resources sit in the CLR header's resources directory, each prefixed by an Int32
    // length.
    var blob = pe.GetSectionData( pe.PEHeaders.CorHeader.ResourcesDirectory.RelativeVirtualAddress ).GetReader();
    // Single() throws unless exactly one manifest resource exists.
    blob.Offset = ( int )reader.GetManifestResource( reader.ManifestResources.Single() ).Offset;
    var pages = new ResourceReader( new MemoryStream( blob.ReadBytes( blob.ReadInt32() ) ) ).Cast<DictionaryEntry>().Select( e => e.Key );
    var uris = 0;
    for( var h = reader.GetNextHandle( default( UserStringHandle ) ); !h.IsNil; h = reader.GetNextHandle( h ) )
    {
      var parts = reader.GetUserString( h ).Split( ";component/" );
      if( parts.Length == 2 )
      {
        Assert.Equal( "/" + Name, parts[ 0 ] );
        // For example, "Themes/Foo.xaml" becomes "themes/foo.baml", which must appear among the
        // resource keys.
        Assert.Contains( Path.ChangeExtension( parts[ 1 ], ".baml" ).ToLowerInvariant(), pages );
        uris++;
      }
    }
    Assert.Equal( 2, uris );
  }

  [Fact]
  public void AssemblyCarriesXceedVersionInfo()
  {
    Assert.Equal( new Version( 2, 2, 14080, 1512 ), AssemblyName.GetAssemblyName( AssemblyPath ).Version );
  }
}

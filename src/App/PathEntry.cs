/*
 * Builds a FileEntry from a path, naming it by the path's final segment.
 */
using System.IO;

namespace App
{ 
	public sealed class PathEntry : FileEntry
	{
public PathEntry()
		{
		}
 
		public PathEntry(string path)
		{
			this.Name = new FileInfo(path).Name;
			this.Path = path;
		} 
	}
    
}

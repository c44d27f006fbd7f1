using System;
using System.IO;
using BaseDB;
using Xunit;

// The data store is one per process: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	/// <summary>Opens a fresh copy of the shipped data file in a temp folder.</summary>
	public static class TestData
	{
		public static string OpenCopy()
		{
			string folder = Path.Combine(Path.GetTempPath(), "enterprise-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, "enterprise.xml");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "enterprise.xml"), path);
			Store.Open(path);
			return path;
		}
	}
}

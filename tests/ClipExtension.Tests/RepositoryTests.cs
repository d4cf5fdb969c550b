using System;
using ClipExtension.Common;
using Xunit;

namespace ClipExtension.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void PushToHistoryKeepsTheNewestUpToTheMaximum()
        {
            var repository = new Repository { MaxHistoryItemCount = 2 };
            var start = new DateTime(2020, 1, 1);
            for (int i = 0; i < 3; i++)
            {
                repository.PushToHistory(new DataUnit { Name = "u" + i, LastUsedTime = start.AddMinutes(i) });
            }
            Assert.Equal(new[] { "u2", "u1" }, repository.History.ConvertAll(unit => unit.Name));
        }
    }
}

namespace Norrador.Core.Extensions.EnumerableExtensions;

public static class EnumerableExtensions
{
    /// <summary>
    /// Completes when every task has completed; a failed task's exception is rethrown after all of
    /// them finish.
    /// </summary>
    public static Task WhenAllAsync(this IEnumerable<Task> tasks) => Task.WhenAll(tasks);
}

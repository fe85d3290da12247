// Stand-in for PagedList's IPagedList and ToPagedList: counts the query, then takes one page of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    /// <summary>
    /// Only three paging properties here; PagedList's own IPagedList also has PageNumber, PageSize,
    /// TotalItemCount, IsFirstPage, IsLastPage and more.
    /// </summary>
    public interface IPagedList<out T> : IEnumerable<T>
    {
        int PageCount { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }

    public class PagedList<T> : IPagedList<T>
    {
        private readonly List<T> _items;

        public PagedList(IQueryable<T> source, int pageNumber, int pageSize)
        {
            if (pageNumber < 1) throw new ArgumentOutOfRangeException(nameof(pageNumber));
            if (pageSize < 1) throw new ArgumentOutOfRangeException(nameof(pageSize));
            int total = source.Count();
            PageCount = (total + pageSize - 1) / pageSize;
            HasPreviousPage = pageNumber > 1;
            HasNextPage = pageNumber < PageCount;
            _items = total == 0 ? new List<T>() : source.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList();
        }

        public int PageCount { get; }
        public bool HasPreviousPage { get; }
        public bool HasNextPage { get; }

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IQueryable<T> source, int pageNumber, int pageSize) =>
            new PagedList<T>(source, pageNumber, pageSize);
    }
}

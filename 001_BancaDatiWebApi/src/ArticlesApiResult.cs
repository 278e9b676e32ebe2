/*
 * Paged ApiResult of ListArticle rows, the type of GetArticlesResponse.articles.
 */
namespace BancaDatiWebApi
{
    public class ArticlesApiResult : ApiResult<ListArticle>
    {

    }
}

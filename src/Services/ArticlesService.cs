using MOM.External.API.Objects;

namespace MOM.External.API.Services;

public class ArticlesService(Store store, Partners partners) : Service<Article>(store, partners), IArticles
{
    /// <summary>
    /// Index, Code, Name and UnitCode are required; each level keeps the system Guid it had under
    /// its Id.
    /// </summary>
    public override Guid Save(Guid key, Article article)
    {
        Require(2001, nameof(Article.Index), article.Index);
        Require(2002, nameof(Article.Code), article.Code);
        Require(2003, nameof(Article.Name), article.Name);
        Require(2004, nameof(Article.UnitCode), article.UnitCode);
        var stored = store.Find(Owner(key), article);
        foreach (var level in article.ArticleLevels ?? [])
            level.PridelioId = stored?.ArticleLevels?.FirstOrDefault(l => l.Id == level.Id)?.PridelioId ?? Guid.NewGuid();
        return base.Save(key, article);
    }

    public Article GetByCode(Guid key, string code) => store.List<Article>(Owner(key), "Deleted = 0 AND json_extract(Body, '$.Code') = @p0", code).FirstOrDefault();

    public Article[] GetAll(Guid key) => store.List<Article>(Owner(key));

    public Article[] GetAllWithNotID(Guid key) => store.List<Article>(Owner(key), "Deleted = 0 AND IFNULL(Id, '') = ''");

    /// <summary>
    /// Gives an article that has no Id yet the partner's Id, unless another article has it.
    /// </summary>
    public bool SetIdByEspiroId(Guid key, Guid espiroId, string customerId)
    {
        var article = GetById(key, espiroId);
        if (article == null || !string.IsNullOrEmpty(article.Id) || Get(key, customerId) != null)
            return false;
        article.Id = customerId;
        store.Save(Owner(key), article);
        return true;
    }

    public ArticlePackage[] GetArticlePackages(Guid key, string id) =>
        Get(key, id) is Article article ? GetArticlePackagesByEspiroId(key, article.PridelioId) : [];

    public ArticlePackage[] GetArticlePackagesByEspiroId(Guid key, Guid espiroId) =>
        store.List<ArticlePackage>(Owner(key), "Deleted = 0 AND json_extract(Body, '$.ArticlePridelioId') = @p0", espiroId.ToString());

    public bool RemoveArticlePackage(Guid key, string id) => store.Remove<ArticlePackage>(Owner(key), "Id = @p0", id);

    public bool RemoveArticlePackageById(Guid key, Guid espiroId) => store.Remove<ArticlePackage>(Owner(key), "PridelioId = @p0", espiroId.ToString());

    /// <summary>
    /// The package is matched by its system Guid, else by its Id within its article; null when
    /// the article isn't there.
    /// </summary>
    public Guid? SaveArticlePackage(Guid key, ArticlePackage articlepackage)
    {
        if (GetById(key, articlepackage.ArticlePridelioId) == null)
            return null;
        articlepackage.DateModified = DateTime.Now;
        return store.Save(Owner(key), articlepackage, null, null, "Deleted = 0 AND Id = @p0 AND json_extract(Body, '$.ArticlePridelioId') = @p1",
            articlepackage.Id, articlepackage.ArticlePridelioId.ToString());
    }
}

namespace NorroTor.Localization.Implementation.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    internal partial class Resources {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pulsanti.
        /// </summary>
        internal static string s4_RowFormat_lblButtonsStyle {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblButtonsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore.
        /// </summary>
        internal static string s4_RowFormat_lblColor {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sfondo.
        /// </summary>
        internal static string s4_RowFormat_lblColorBackground {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblColorBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Linee.
        /// </summary>
        internal static string s4_RowFormat_lblColorLines {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblColorLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Al passaggio.
        /// </summary>
        internal static string s4_RowFormat_lblColorOnOver {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblColorOnOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bordi delle forme.
        /// </summary>
        internal static string s4_RowFormat_lblColorShapes {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblColorShapes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        internal static string s4_RowFormat_lblDescription {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Diffusione.
        /// </summary>
        internal static string s4_RowFormat_lblDiffusion {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblDiffusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo.
        /// </summary>
        internal static string s4_RowFormat_lblEffectTime {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblEffectTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo di effetto.
        /// </summary>
        internal static string s4_RowFormat_lblEffectType {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblEffectType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore finale.
        /// </summary>
        internal static string s4_RowFormat_lblEndColor {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblEndColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione dell&apos;effetto.
        /// </summary>
        internal static string s4_RowFormat_lblFeatureDescription {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblFeatureDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome file.
        /// </summary>
        internal static string s4_RowFormat_lblFileName {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Direzione.
        /// </summary>
        internal static string s4_RowFormat_lblGradientDirection {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblGradientDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allineamento delle immagini.
        /// </summary>
        internal static string s4_RowFormat_lblImageAlign {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblImageAlign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ripetizione.
        /// </summary>
        internal static string s4_RowFormat_lblImageLayout {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblImageLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tempo d&apos;immagine.
        /// </summary>
        internal static string s4_RowFormat_lblImageTime {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblImageTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Indirizzo.
        /// </summary>
        internal static string s4_RowFormat_lblMapAddress {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblMapAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Allineamento del puntatore.
        /// </summary>
        internal static string s4_RowFormat_lblPointerAlign {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblPointerAlign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagine.
        /// </summary>
        internal static string s4_RowFormat_lblPosterImage {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblPosterImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Effetto ingresso/uscita.
        /// </summary>
        internal static string s4_RowFormat_lblRowEffect {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblRowEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizzazione dall&apos;alto.
        /// </summary>
        internal static string s4_RowFormat_lblScrollDownView {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblScrollDownView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Forme.
        /// </summary>
        internal static string s4_RowFormat_lblShapeType {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblShapeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore iniziale.
        /// </summary>
        internal static string s4_RowFormat_lblStartColor {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblStartColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile.
        /// </summary>
        internal static string s4_RowFormat_lblStyle {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Video.
        /// </summary>
        internal static string s4_RowFormat_lblVideo {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visualizzazione.
        /// </summary>
        internal static string s4_RowFormat_lblVisualization {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblVisualization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo laterale.
        /// </summary>
        internal static string s4_RowFormat_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Zoom.
        /// </summary>
        internal static string s4_RowFormat_lblZoom {
            get {
                return ResourceManager.GetString("s4_RowFormat_lblZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mista.
        /// </summary>
        internal static string s4_RowFormat_MapType_Hybrid {
            get {
                return ResourceManager.GetString("s4_RowFormat_MapType_Hybrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Normale.
        /// </summary>
        internal static string s4_RowFormat_MapType_Roadmap {
            get {
                return ResourceManager.GetString("s4_RowFormat_MapType_Roadmap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Satellitare.
        /// </summary>
        internal static string s4_RowFormat_MapType_Satellite {
            get {
                return ResourceManager.GetString("s4_RowFormat_MapType_Satellite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Terreno.
        /// </summary>
        internal static string s4_RowFormat_MapType_Terrain {
            get {
                return ResourceManager.GetString("s4_RowFormat_MapType_Terrain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Per lo spostamento è possibile selezionare una sola riga per volta.
        /// </summary>
        internal static string s4_RowFormat_msgUnsplittableGroup {
            get {
                return ResourceManager.GetString("s4_RowFormat_msgUnsplittableGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a All&apos;entrata da sotto.
        /// </summary>
        internal static string s4_RowFormat_RowEffect_EnterFromBottom {
            get {
                return ResourceManager.GetString("s4_RowFormat_RowEffect_EnterFromBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a All&apos;uscita in alto.
        /// </summary>
        internal static string s4_RowFormat_RowEffect_ExitToTop {
            get {
                return ResourceManager.GetString("s4_RowFormat_RowEffect_ExitToTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuno.
        /// </summary>
        internal static string s4_RowFormat_RowEffect_None {
            get {
                return ResourceManager.GetString("s4_RowFormat_RowEffect_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lettera.
        /// </summary>
        internal static string s4_RowFormat_ShapeType_Char {
            get {
                return ResourceManager.GetString("s4_RowFormat_ShapeType_Char", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cerchio.
        /// </summary>
        internal static string s4_RowFormat_ShapeType_Circle {
            get {
                return ResourceManager.GetString("s4_RowFormat_ShapeType_Circle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Poligono.
        /// </summary>
        internal static string s4_RowFormat_ShapeType_Polygon {
            get {
                return ResourceManager.GetString("s4_RowFormat_ShapeType_Polygon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Quadrato.
        /// </summary>
        internal static string s4_RowFormat_ShapeType_Square {
            get {
                return ResourceManager.GetString("s4_RowFormat_ShapeType_Square", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stella.
        /// </summary>
        internal static string s4_RowFormat_ShapeType_Star {
            get {
                return ResourceManager.GetString("s4_RowFormat_ShapeType_Star", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Effetti.
        /// </summary>
        internal static string s4_RowFormat_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_RowFormat_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Riepilogo.
        /// </summary>
        internal static string s4_RowFormat_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_RowFormat_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aggiungi un effetto.
        /// </summary>
        internal static string s4_RowFormat_tlmAddImage {
            get {
                return ResourceManager.GetString("s4_RowFormat_tlmAddImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Animazione.
        /// </summary>
        internal static string s4_RowFormat_Type_Animation {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Animation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore.
        /// </summary>
        internal static string s4_RowFormat_Type_Color {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sfumatura.
        /// </summary>
        internal static string s4_RowFormat_Type_Gradient {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Gradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagine.
        /// </summary>
        internal static string s4_RowFormat_Type_Image {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elenco immagini.
        /// </summary>
        internal static string s4_RowFormat_Type_ImageList {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_ImageList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mappa.
        /// </summary>
        internal static string s4_RowFormat_Type_Map {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Video.
        /// </summary>
        internal static string s4_RowFormat_Type_Video {
            get {
                return ResourceManager.GetString("s4_RowFormat_Type_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Evidenziati.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_BlogHighlightMode_Card {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_BlogHighlightMode_Card", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inattivo.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_BlogHighlightMode_None {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_BlogHighlightMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Slideshow.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_BlogHighlightMode_Slideshow {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_BlogHighlightMode_Slideshow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuti a sinistra, copertina a destra.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_CardType_LeftContentsRightCover {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_CardType_LeftContentsRightCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copertina a sinistra, contenuti a destra.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_CardType_LeftCoverRightContents {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_CardType_LeftCoverRightContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Contenuti sopra, copertina sotto.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_CardType_TopContentsBottomCover {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_CardType_TopContentsBottomCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copertina sopra, contenuti sotto.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_CardType_TopCoverBottomContents {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_CardType_TopCoverBottomContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ritaglia l&apos;immagine.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_chkCoverFill {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_chkCoverFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bottoni.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Button {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Card {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Card", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copertina.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Cover {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Cover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Descrizione.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Description {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dettagli.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Details {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imcElements_Title {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imcElements_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disposizione delle  card.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imtCardLayout {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imtCardLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Aspetto delle cards.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imtCardStyle {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imtCardStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi mostrati e stile.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imtElements {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imtElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imtOption {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anteprima.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_imtPreview {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visibile.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblAuthorVisible {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblAuthorVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sfondo.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblBackColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bordo.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblBorder {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Altezza card.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCardHeight {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCardHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi per pagina.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCardsByPage {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCardsByPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colonne.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCardsByRow {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCardsByRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Margine card.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCardsMargin {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCardsMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visibile.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCategoryVisible {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCategoryVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Margini contenuto.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblContentMargins {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblContentMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Margini copertina.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCoverMargins {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCoverMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Larghezza copertina.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblCoverSize {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblCoverSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visibile.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblDateVisible {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblDateVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Carattere.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblFont {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Conteggio evidenziati.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblHighlightedCount {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblHighlightedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione in evidenza.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblHighlightMode {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblHighlightMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Margini.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblMargins {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Passaggio mouse.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblMouseoverEffect {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblMouseoverEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Righe per pagina.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblRowsPerPage {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblRowsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra riquadro laterale.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblShowSideBlock {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblShowSideBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Testo.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblTextColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Visibile.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblVisible {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo laterale.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Autore.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Author {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Vedi.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Button {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Categoria.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Category {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Data.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Date {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tincidunt donec felis interdum nisl, purus aenean rhoncus, sit tortor pretium nulla lectus nullam taciti..
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Description {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lorem ipsum sit.
        /// </summary>
        internal static string s4_SpecialPageBlogHome_Preview_Title {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogHome_Preview_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copertina a sinistra, titolo e contenuti a destra.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_ArticleType_CoverTitleContents {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_ArticleType_CoverTitleContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo e contenuti.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_ArticleType_TitleContents {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_ArticleType_TitleContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo, copertina e contenuti.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_ArticleType_TitleCoverContents {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_ArticleType_TitleCoverContents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Adatta ad altezza e larghezza della finestra.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkArticleCoverAdapted {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkArticleCoverAdapted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita immagine di conferma.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkEnableCaptcha {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkEnableCaptcha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita commenti.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkEnableComments {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkEnableComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disponi i riquadri in più colonne.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkMultipleColumns {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkMultipleColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita invio email di notifica.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkSendNotifyEmail {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkSendNotifyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita segnalazione abusi.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_chkShowAbuse {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_chkShowAbuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Post.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_imtArticle {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_imtArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Copertina.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_imtCover {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_imtCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_imtOption {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi non visibili.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_imtSettings {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_imtSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parametri modalità di scrittura.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_imtWriteMode {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_imtWriteMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Altezza (0 per non mostrare).
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblArticleCoverHeight {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblArticleCoverHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione commenti.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblCommentsMode {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblCommentsMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ordine.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblCommentsOrder {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblCommentsOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Tipo commenti.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblCommentType {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblCommentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Informazioni su Disqus.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblDisqusInfo {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblDisqusInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome del sito Disqus.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblDisqusName {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblDisqusName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email per l&apos;invio di notifiche.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblEmailToNotify {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblEmailToNotify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore sfondo.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblFacebookColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblFacebookColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Numero di post mostrati.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblFacebookVisiblePosts {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblFacebookVisiblePosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nome cartella.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblFolderName {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblFolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Post per pagina.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblPostPerPage {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblPostPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra a lato.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblShowSideBlock {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblShowSideBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile stelline.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblStarsStyle {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblStarsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo laterale.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Modalità scrittura.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_tabPanel1 {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_tabPanel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pagina.
        /// </summary>
        internal static string s4_SpecialPageBlogPost_tabPanel2 {
            get {
                return ResourceManager.GetString("s4_SpecialPageBlogPost_tabPanel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile step del carrello.
        /// </summary>
        internal static string s4_SpecialPageCart_chkStepsStyle {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_chkStepsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colora righe.
        /// </summary>
        internal static string s4_SpecialPageCart_chkZebraTable {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_chkZebraTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Immagine.
        /// </summary>
        internal static string s4_SpecialPageCart_imtImages {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_imtImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        internal static string s4_SpecialPageCart_imtOption {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Anteprima.
        /// </summary>
        internal static string s4_SpecialPageCart_imtPreview {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_imtPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colori tabella.
        /// </summary>
        internal static string s4_SpecialPageCart_imtTableColors {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_imtTableColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore bordo.
        /// </summary>
        internal static string s4_SpecialPageCart_lblBoderColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblBoderColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bordo colonne.
        /// </summary>
        internal static string s4_SpecialPageCart_lblBorderColorCol {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblBorderColorCol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bordo righe.
        /// </summary>
        internal static string s4_SpecialPageCart_lblBorderColorRow {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblBorderColorRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Stile bullets.
        /// </summary>
        internal static string s4_SpecialPageCart_lblBulletsStyle {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblBulletsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore sfondo celle.
        /// </summary>
        internal static string s4_SpecialPageCart_lblCellBackColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblCellBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore testo celle.
        /// </summary>
        internal static string s4_SpecialPageCart_lblCellTextColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblCellTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore sfondo intestazione.
        /// </summary>
        internal static string s4_SpecialPageCart_lblHeadBackColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblHeadBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore testo intestazione.
        /// </summary>
        internal static string s4_SpecialPageCart_lblHeadTextColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblHeadTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessuna immagine impostata.
        /// </summary>
        internal static string s4_SpecialPageCart_lblNoPreview {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblNoPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Arrotonda bordi.
        /// </summary>
        internal static string s4_SpecialPageCart_lblRoundCorners {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblRoundCorners", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Titolo laterale.
        /// </summary>
        internal static string s4_SpecialPageCart_lblWizTitle {
            get {
                return ResourceManager.GetString("s4_SpecialPageCart_lblWizTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Adatta ad altezza e larghezza della finestra.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkCoverFill {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkCoverFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita immagine di conferma.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkEnableCaptcha {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkEnableCaptcha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita commenti.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkEnableComments {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkEnableComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disponi i riquadri in più colonne.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkMultipleColumns {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkMultipleColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita invio email di notifica.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkSendNotifyEmail {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkSendNotifyEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Abilita segnalazione abusi.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkShowAbuse {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkShowAbuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra anche IVA.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_chkShowVAT {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_chkShowVAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dettagli laterale sinistro.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_DetailsLeft {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_DetailsLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Dettagli laterale destro.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_DetailsRight {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_DetailsRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi mostrati.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_imtElements {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_imtElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Opzioni.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_imtOption {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_imtOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elementi non visibili.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_imtSettings {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_imtSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Vedi.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_imtView {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_imtView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parametri modalità di scrittura.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_imtWriteMode {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_imtWriteMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra il pulsante di visualizzazione solo dell&apos;ordine.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_lblAddProductOnly {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblAddProductOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Mostra il pulsante di visualizzazione solo della condivisione.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_lblAddToWishlistOnly {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblAddToWishlistOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disponibilità.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_lblAvailabilityVisible {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblAvailabilityVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Colore sfondo.
        /// </summary>
        internal static string s4_SpecialPageCartProduct_lblBackColor {
            get {
                return ResourceManager.GetString("s4_SpecialPageCartProduct_lblBackColor", resourceCulture);
            }
        }
    }
}

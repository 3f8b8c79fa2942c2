// Plays the Unity engine's part for Perguntas in a console: builds scene 0, sends Awake, Start and
// Update, and turns typed commands into the scene's button clicks. Not the engine.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Exemplo
{
    /// <summary>
    /// The scene now in play. Each CarregarCena call replaces it, so a reference taken earlier
    /// keeps the previous scene's objects.
    /// </summary>
    public static Perguntas Jogo;
    /// <summary>
    /// Cleared only by the Application.quitting handler. The loop tests it after each click, so the
    /// screen after Quit is never drawn.
    /// </summary>
    static bool Rodando;

    static Exemplo()
    {
        // Game code that calls SceneManager.LoadScene rebuilds the scene through CarregarCena,
        // which swaps Jogo while a click is still running.
        SceneManager.sceneLoaded += CarregarCena;
        Application.quitting += () => Rodando = false;
    }

    public static void Main()
    {
        Jogar(Console.In);
    }

    // Reads one command before each screen until Quit or the end of input
    public static void Jogar(TextReader entrada)
    {
        // Set again on every run, since an earlier run ended by Quit leaves it false.
        Rodando = true;
        CarregarCena(0);
        while (Rodando)
        {
            DoisQuadros();
            Mostrar();
            string comando = entrada.ReadLine();
            // End of input stops the loop without calling Quit.
            if (comando == null)
            {
                break;
            }
            // Trimming and lowercasing lets " Jogar " match "jogar". An unknown command matches no
            // case, so the same screen is drawn again.
            Clicar(comando.Trim().ToLowerInvariant());
        }
    }

    // Scene 0: an object for each public field of Perguntas, and the ad object
    public static void CarregarCena(int cena)
    {
        // New Text objects start with no text and the all-zero default color. Confirmar starts
        // disabled and only MenuPrincipal is active, so the first screen is the menu.
        Jogo = new Perguntas
        {
            HudPergunta = new Text(),
            AlternativaSelecionada = new Text(),
            AlternativaA = new Text(),
            AlternativaB = new Text(),
            AlternativaC = new Text(),
            AlternativaD = new Text(),
            Pontos = new Text(),
            HudRecord = new Text(),
            Confirmar = new Button { interactable = false },
            MenuPrincipal = Painel(true),
            RespostaCerta = Painel(false),
            RespostaErrada = Painel(false),
            TodasPerguntasCertas = Painel(false),
            StatusRecord = new Image(),
            Errou = new AudioClip { name = "Errou" },
            Acertou = new AudioClip { name = "Acertou" }
        };
        for (int i = 0; i < Jogo.StatusRecordOpt.Length; i++)
        {
            // Blank badge art, told apart by name
            Jogo.StatusRecordOpt[i] = new Image { sprite = new Sprite { name = "StatusRecord " + i } };
        }
        // Awake sets AdsUnity.instance before Start runs, in the engine's order. The new object is
        // reachable only through instance.
        new AdsUnity().SendMessage("Awake");
        // The tests expect Start to fill HudRecord and StatusRecord from the saved record, so it
        // runs after every field and badge exists.
        Jogo.SendMessage("Start");
    }

    static GameObject Painel(bool ativo)
    {
        GameObject painel = new GameObject();
        painel.SetActive(ativo);
        return painel;
    }

    // A new question's text and key settle on its second frame
    public static void DoisQuadros()
    {
        // SendMessage finds Update by reflection, so it reaches a private method too.
        Jogo.SendMessage("Update");
        Jogo.SendMessage("Update");
    }

    /// <summary>
    /// Only the text is printed, because there is no renderer. The menu screen ends after the
    /// record and badge name. Otherwise the first active panel among RespostaCerta, RespostaErrada
    /// and TodasPerguntasCertas picks the button line.
    /// </summary>
    static void Mostrar()
    {
        Console.WriteLine();
        if (Jogo.MenuPrincipal.activeSelf)
        {
            Console.WriteLine(Jogo.HudRecord.text + " (" + Jogo.StatusRecord.sprite.name + ")");
            Console.WriteLine("[jogar] [sair]");
            return;
        }
        Console.WriteLine(Jogo.HudPergunta.text);
        foreach (Text alternativa in new[] { Jogo.AlternativaA, Jogo.AlternativaB, Jogo.AlternativaC, Jogo.AlternativaD })
        {
            // Green marks the chosen letter. The default all-zero color is not green, so nothing
            // is starred before a choice.
            Console.WriteLine((alternativa.color == Color.green ? " * " : "   ") + alternativa.text);
        }
        Console.WriteLine(Jogo.AlternativaSelecionada.text);
        Console.WriteLine(Jogo.Pontos.text);
        if (Jogo.RespostaCerta.activeSelf)
        {
            Console.WriteLine("[RespostaCerta] [proxima]");
        }
        else if (Jogo.RespostaErrada.activeSelf)
        {
            Console.WriteLine("[RespostaErrada] [menu]");
        }
        else if (Jogo.TodasPerguntasCertas.activeSelf)
        {
            Console.WriteLine("[TodasPerguntasCertas] [home]");
        }
        else
        {
            // Lists confirmar only when Clicar would accept it.
            Console.WriteLine(Jogo.Confirmar.interactable ? "[a] [b] [c] [d] [confirmar]" : "[a] [b] [c] [d]");
        }
    }

    // A button that is not on screen does nothing
    public static void Clicar(string comando)
    {
        // Panel states are read once, before the switch. A click that reloads the scene changes
        // Jogo, yet at most one case runs for each command.
        bool menu = Jogo.MenuPrincipal.activeSelf;
        bool certa = Jogo.RespostaCerta.activeSelf;
        bool errada = Jogo.RespostaErrada.activeSelf;
        bool todas = Jogo.TodasPerguntasCertas.activeSelf;
        // The question screen is the one where no panel is active.
        bool jogo = !menu && !certa && !errada && !todas;
        switch (comando)
        {
            case "jogar": if (menu) Jogo.MenuJogar(); break;
            case "sair": if (menu) Jogo.SairdoJogo(); break;
            case "a": if (jogo) Jogo.EventoA(); break;
            case "b": if (jogo) Jogo.EventoB(); break;
            case "c": if (jogo) Jogo.EventoC(); break;
            case "d": if (jogo) Jogo.EventoD(); break;
            // Also needs Confirmar enabled. For example, "confirmar" typed straight after "jogar"
            // does nothing.
            case "confirmar": if (jogo && Jogo.Confirmar.interactable) Jogo.EventoConfirmar(); break;
            case "proxima": if (certa) Jogo.ProximaPergunta(); break;
            case "menu": if (errada) Jogo.MenuPrincipalAct(); break;
            case "home": if (todas) Jogo.HOME(); break;
        }
    }
}

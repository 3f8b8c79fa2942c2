/*
 * Runs a single-scene multiple-choice quiz. Start loads the saved best score, picks one of ten
 * tier images for it and marks every question slot as unused. Update redraws the current question
 * and its four options every frame, and fills in text and an answer code only for the slot held in
 * ControladorPerguntas. MenuJogar or ProximaPergunta draws a random unused slot from 1 to 50,
 * EventoA to EventoD record and highlight the player's pick, and EventoConfirmar checks that pick
 * against RespostaCorreta. A wrong answer, or a 50th correct one, hands the score to
 * SalvarRecorde, which writes it to PlayerPrefs only when it beats the stored best.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// All quiz state lives in this one component's fields. The public methods take no arguments and
/// only change those fields and the UI objects assigned to them, so the order of calls between them
/// is what carries data from one step to the next.
/// </summary>
public class Perguntas : MonoBehaviour
{   
    /// <summary>
    /// Set after the first wrong answer calls AdsUnity.instance.ShowAds, so later wrong answers on
    /// the same instance skip that call; MenuPrincipalAct clears it again.
    /// </summary>
    private bool AdsUmavez;
    /// <summary>
    /// Half the view height in world units. Start combines it with aspect to build the projection,
    /// so with 5 and 1.75 the view spans x from -8.75 to 8.75 and y from -5 to 5, whatever the
    /// screen's own shape.
    /// </summary>
    private float orthoSize = 5f;
    /// <summary>
    /// Width-to-height ratio forced on the camera. Because the field is serialized, a value set in
    /// the Inspector replaces the 1.75 default before Start reads it.
    /// </summary>
    [SerializeField]
    private float aspect = 1.75f;

    //Texto - UI
    public Text HudPergunta;
    /// <summary>
    /// Shows which option is picked and then the result message; a single space blanks it between
    /// questions.
    /// </summary>
    public Text AlternativaSelecionada;
    public Text AlternativaA;
    public Text AlternativaB;
    public Text AlternativaC;
    public Text AlternativaD;
    /// <summary>
    /// Rewritten every frame by Update from ContadorPontos.
    /// </summary>
    public Text Pontos;
    /// <summary>
    /// EventoA to EventoD enable this button and ProximaPergunta disables it, so after each new
    /// question the player has to pick again before confirming.
    /// </summary>
    public Button Confirmar;
    //Painel - UI
    public GameObject MenuPrincipal;
    /// <summary>
    /// Opened by EventoConfirmar on a correct answer below 50 points and hidden again by
    /// ProximaPergunta.
    /// </summary>
    public GameObject RespostaCerta;
    /// <summary>
    /// Opened by EventoConfirmar on a wrong answer.
    /// </summary>
    public GameObject RespostaErrada;
    /// <summary>
    /// Opened by EventoConfirmar when the score reaches PerguntaMaxima - 1, which is 50.
    /// </summary>
    public GameObject TodasPerguntasCertas;
    /// <summary>
    /// Start gives this image the sprite of one of the StatusRecordOpt entries, chosen by the saved
    /// record.
    /// </summary>
    public Image StatusRecord;
    /// <summary>
    /// Tier images from lowest (index 0) to highest (index 9). Only their sprite is read, and Start
    /// indexes up to 9, so the array needs at least ten entries.
    /// </summary>
    public Image[] StatusRecordOpt= new Image [10];
    /// <summary>
    /// Set once in Start. SalvarRecorde does not refresh it, so a new record appears only after the
    /// scene loads again.
    /// </summary>
    public Text HudRecord;

    /// <summary>
    /// Question text by slot. Start allocates 101 entries and leaves index 0 unused. Update writes
    /// a slot only while it is the current one, so slots never visited stay null.
    /// </summary>
    public string[] Pergunta;
    /// <summary>
    /// True means the slot can still be drawn. Start sets 1 to 100 to true, ProximaPergunta sets
    /// the current slot to false, and SelecionarPergunta redraws until it lands on a true slot.
    /// </summary>
    public bool[] PerguntaValida;
    /// <summary>
    /// Option texts A to D use the same slot numbering as Pergunta and are filled the same way by
    /// Update.
    /// </summary>
    public string[] A;
    public string[] B;
    public string[] C;
    public string[] D;

    /// <summary>
    /// Answer key per slot, holding codes 1 to 4 for A to D. Update and SelecionarPergunta copy
    /// RespostaArmazenada into it, and EventoConfirmar compares the player's pick against it.
    /// </summary>
    public int[] RespostaCorreta;
    /// <summary>
    /// Answer code written by whichever question block in Update matches the current slot. It keeps
    /// its value between frames, and that is how the copy near the top of Update receives it on the
    /// following frame.
    /// </summary>
    public int RespostaArmazenada;
    /// <summary>
    /// Current slot. Start sets it to 1, so question 1's block fills its texts while the main menu
    /// is still showing.
    /// </summary>
    public int ControladorPerguntas;
    /// <summary>
    /// Inclusive lower bound of the random draw.
    /// </summary>
    public int PerguntaMinima = 1;
    /// <summary>
    /// Exclusive upper bound for the integer Random.Range, so 51 draws slots 1 to 50.
    /// PerguntaMaxima - 1 (50) also serves as the win count and as the base for the tier widths.
    /// Start resets this field and PerguntaMinima to 51 and 1, which overrides any Inspector
    /// values.
    /// </summary>
    public int PerguntaMaxima = 51;
   
    /// <summary>
    /// Holds 0 until the first pick. ProximaPergunta does not reset it, so the last pick stays here
    /// until another EventoA to EventoD call; the disabled Confirmar is what forces a new pick.
    /// </summary>
    public int RespostaSelecionada;
    /// <summary>
    /// Correct answers in the current run. Start resets it to 0, and EventoConfirmar increments it
    /// before checking for the win.
    /// </summary>
    public int ContadorPontos;
    /// <summary>
    /// Best score, loaded from and saved to PlayerPrefs under the key "Recorde".
    /// </summary>
    public int Record;
    /// <summary>
    /// Number of tiers, set to 10 in Start. The tier width is (PerguntaMaxima - 1) / QtdStatusMeme,
    /// which is 50 / 10 = 5.
    /// </summary>
    public int QtdStatusMeme;

    //Musica
    public AudioClip Errou;
    public AudioClip Acertou;



    /// <summary>
    /// Unity calls this once before the first Update, so the arrays are allocated before Update
    /// indexes them.
    /// </summary>
    void Start()
    {
        // 101 entries make indices 0 to 100 valid, while the question blocks in Update only use 1
        // to 50.
        Pergunta = new string[101];
        RespostaCorreta = new int[101];
        PerguntaValida = new bool[101];            
        // Reassigning these here means Inspector edits to the two public bounds have no effect.
        PerguntaMinima = 1;
        PerguntaMaxima = 51;
        A = new string[101];
        B = new string[101];
        C = new string[101];
        D = new string[101];

       

         //Configurador Horizontal
        Camera.main.projectionMatrix = Matrix4x4.Ortho(-orthoSize * aspect, orthoSize * aspect, -orthoSize, orthoSize, Camera.main.nearClipPlane, Camera.main.farClipPlane);


         //Contador de Acertos
         ContadorPontos = 0;
         // The current Record is the fallback used when no "Recorde" key has been stored yet.
         Record = PlayerPrefs.GetInt("Recorde",Record);
         HudRecord.text = "Recorde: " + Record;
         // A single space, the same value ProximaPergunta writes, leaves the label empty at the
         // start.
         AlternativaSelecionada.text = " ";


        //Travar Pergunta - Não repetir!
            for (int i= 1; i<=100; i++)
            {
                // Index 0 stays false, but the draw never reaches it because PerguntaMinima is 1.
                PerguntaValida[i] = true;
            }
            
        //Numero das Perguntas
        ControladorPerguntas = 1;

        //Status do Record
        //Sistema de Tier
        QtdStatusMeme = 10;

        // Integer division makes the tier width (51 - 1) / 10 = 5. Records 0 to 5 get index 0, 6
        // to 10 get 1, and so on up to 46 to 50, which get 9. For example, Record 23 is above 20
        // and at most 25, so it gets StatusRecordOpt[4]. A negative stored value also falls here.
        // A record above 50 matches no branch, and the sprite stays as the scene set it.
        if(Record<= ((PerguntaMaxima-1)/QtdStatusMeme))
        {
            // Only the sprite is copied; the StatusRecord image object itself stays in place.
            StatusRecord.sprite = StatusRecordOpt[0].sprite;        
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme) && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*2)
        {
            StatusRecord.sprite = StatusRecordOpt[1].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*2 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*3)
        {
            StatusRecord.sprite = StatusRecordOpt[2].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*3 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*4)
        {
            StatusRecord.sprite = StatusRecordOpt[3].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*4 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*5)
        {
            StatusRecord.sprite = StatusRecordOpt[4].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*5 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*6)
        {
            StatusRecord.sprite = StatusRecordOpt[5].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*6 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*7)
        {
            StatusRecord.sprite = StatusRecordOpt[6].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*7 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*8)
        {
            StatusRecord.sprite = StatusRecordOpt[7].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*8 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*9)
        {
            StatusRecord.sprite = StatusRecordOpt[8].sprite;      
        }
        else if(Record > ((PerguntaMaxima-1)/QtdStatusMeme)*9 && Record <= ((PerguntaMaxima-1)/QtdStatusMeme)*10)
        {
            // The top bound, width × 10, equals 50, the total number of questions.
            StatusRecord.sprite = StatusRecordOpt[9].sprite;      
        }

    }
    
    /// <summary>
    /// Redraws from the arrays first and fills them afterwards. As a result, a newly drawn slot's
    /// text and answer code reach the screen and RespostaCorreta one frame after
    /// ControladorPerguntas changes. On the first frame after a draw, the slot still holds null,
    /// and concatenating null yields an empty string.
    /// </summary>
    void Update()
    {
        //HUD CENA DO JOGO
        HudPergunta.text = "Pergunta : " + Pergunta[ControladorPerguntas];
        // The "A: " style prefixes are added only here. SelecionarPergunta writes the same labels
        // without prefixes, and this line replaces them on the next frame.
        AlternativaA.text = "A: " + A[ControladorPerguntas];
        AlternativaB.text = "B: " + B[ControladorPerguntas];
        AlternativaC.text = "C: " + C[ControladorPerguntas];
        AlternativaD.text = "D: " + D[ControladorPerguntas];
        // Stores the code left by the previous frame's block. Example: on a change from slot 1 to
        // slot 4, this frame writes question 1's code 1 into RespostaCorreta[4]. The block below
        // then sets RespostaArmazenada to 3, and the next frame writes 3. A confirm in that first
        // frame would therefore be checked against 1.
        RespostaCorreta[ControladorPerguntas] = RespostaArmazenada;
        // Keeps the score label in step with ContadorPontos every frame, so EventoConfirmar never
        // updates it directly.
        Pontos.text = "Respostas Certas: " + ContadorPontos.ToString();

//Pergunta nº 1
            if (ControladorPerguntas == 1)
            {
                // ControladorPerguntas does not change during Update, so exactly one of these
                // blocks matches per frame, and it writes only its own slot.
                Pergunta[1] = "Quem descobriu o Brasil?";
                A[1] = "Pedro Alvares Cabral";
                B[1] = "Pedro de Lara";
                C[1] = "Pedro do Pé Preto";
                D[1] = "Pedro da Silva Sauro";               
                // The codes are 1 = A, 2 = B, 3 = C and 4 = D, the same values EventoA to EventoD
                // store in RespostaSelecionada; here 1 selects option A.
                RespostaArmazenada = 1;
            }                      
//Pergunta nº 2
            if (ControladorPerguntas == 2)
            {
                Pergunta[2] = "Normalmente, quantos litros de sangue uma pessoa tem? Em média, quantos são retirados numa doação de sangue?";
                A[2] = "Tem entre 2 a 4 litros. São retirados 450 mililitros";
                B[2] = "Tem entre 4 a 6 litros. São retirados 450 mililitros";
                C[2] = "Tem 10 litros. São retirados 2 litros";
                D[2] = "Tem 7 litros. São retirados 1,5 litros";
                RespostaArmazenada = 2;
            }
//Pergunta nº 3
            if (ControladorPerguntas == 3)
            {
                Pergunta[3] = "De quem é a famosa frase “Penso, logo existo”?";
                A[3] = "Platão";
                B[3] = "Galileu Galilei";
                C[3] = "Descartes";
                D[3] = "Sócrates";               
                RespostaArmazenada = 3;
            }
//Pergunta nº 4
            if (ControladorPerguntas == 4)
            {
                Pergunta[4] = "De onde é a invenção do chuveiro elétrico?";
                A[4] = "França";
                B[4] = "Inglaterra";
                C[4] = "Brasil";
                D[4] = "Austrália";
                // Code 3 points at option C, so picking C (EventoC stores 3) counts as correct for
                // this slot.
                RespostaArmazenada = 3;
            }
//Pergunta nº 5
            if (ControladorPerguntas == 5)
            {
                Pergunta[5] = "Quais o menor e o maior país do mundo?";
                A[5] = "Vaticano e Rússia";
                B[5] = "Nauru e China";
                C[5] = "Mônaco e Canadá";
                D[5] = "Malta e Estados Unidos";               
                RespostaArmazenada = 1;
            }
//Pergunta nº 6
            if (ControladorPerguntas == 6)
            {
                Pergunta[6] = "Qual o nome do presidente do Brasil que ficou conhecido como Jango?";
                A[6] = "Jânio Quadros";
                B[6] = "Jacinto Anjos";
                C[6] = "Getúlio Vargas";
                D[6] = "João Goulart";
                // Code 4 points at option D, matched only by EventoD.
                RespostaArmazenada = 4;
            }
//Pergunta nº 7
            if (ControladorPerguntas == 7)
            {
                Pergunta[7] = "Qual o grupo em que todas as palavras foram escritas corretamente?";
                A[7] = "Asterístico, beneficiente, meteorologia, entertido";
                B[7] = "Asterisco, beneficente, meteorologia, entretido";
                C[7] = "Asterisco, beneficente, metereologia, entretido";
                D[7] = "Asterístico, beneficiente, metereologia, entretido";
                RespostaArmazenada = 2;
            }
//Pergunta nº 8
            if (ControladorPerguntas == 8)
            {
                Pergunta[8] = "Qual o livro mais vendido no mundo a seguir à Bíblia?";
                A[8] = "O Senhor dos Anéis";
                B[8] = "Dom Quixote";
                C[8] = "O Pequeno Príncipe";
                D[8] = "Ela, a Feiticeira";               
                RespostaArmazenada = 2;
            }                  
//Pergunta nº 9
            if (ControladorPerguntas == 9)
            {
                Pergunta[9] = "Quantas casas decimais tem o número pi?";
                A[9] = "Duas";
                B[9] = "Centenas";
                C[9] = "Trilhares";
                D[9] = "Vinte"; 
                RespostaArmazenada = 3;                 
            }
//Pergunta nº 10
            if (ControladorPerguntas == 10)
            {
                Pergunta[10] = "Atualmente, quantos elementos químicos a tabela periódica possui?";
                A[10] = "113";
                B[10] = "109";
                C[10] = "108";
                D[10] = "118";
                RespostaArmazenada = 4;               
            }
//Pergunta nº 11
            if (ControladorPerguntas == 11)
            {
                Pergunta[11] = "Quais os países que têm a maior e a menor expectativa de vida do mundo?";
                A[11] = "Japão e Serra Leoa";
                B[11] = "Austrália e Afeganistão";
                C[11] = "Itália e Chade";
                D[11] = "Brasil e Congo"; 
                RespostaArmazenada = 1;              
            }
//Pergunta nº 12
            if (ControladorPerguntas == 12)
            {
                Pergunta[12] = "O que a palavra legend significa em português?";
                A[12] = "Legenda";
                B[12] = "Conto";
                C[12] = "História";
                D[12] = "Lenda"; 
                RespostaArmazenada = 4;               
            }
//Pergunta nº 13
            if (ControladorPerguntas == 13)
            {
                Pergunta[13] = "Qual o número mínimo de jogadores numa partida de futebol?";
                A[13] = "8";
                B[13] = "10";
                C[13] = "9";
                D[13] = "7";               
                RespostaArmazenada = 4;
            }
//Pergunta nº 14
            if (ControladorPerguntas == 14)
            {
                Pergunta[14] = "Quais os principais autores do Barroco no Brasil?";
                A[14] = "Gregório de Matos, Bento Teixeira e Manuel Botelho de Oliveira";
                B[14] = "Miguel de Cervantes, Gregório de Matos e Danthe Alighieri";
                C[14] = "Padre Antônio Vieira, Padre Manuel de Melo e Gregório de Matos";
                D[14] = "Castro Alves, Bento Teixeira e Manuel Botelho de Oliveira"; 
                RespostaArmazenada = 1;              
            }
//Pergunta nº 15
            if (ControladorPerguntas == 15)
            {
                Pergunta[15] = "Quais as duas datas que são comemoradas em novembro?";
                A[15] = "Independência do Brasil e Dia da Bandeira";
                B[15] = "Proclamação da República e Dia Nacional da Consciência Negra";
                C[15] = "Dia do Médico e Dia de São Lucas";
                D[15] = "Dia de Finados e Dia Nacional do Livro"; 
                RespostaArmazenada = 2;               
            }
//Pergunta nº 16
            if (ControladorPerguntas == 16)
            {
                Pergunta[16] = "Quem pintou Guernica ?";
                A[16] = "Paul Cézanne";
                B[16] = "Pablo Picasso";
                C[16] = "Diego Rivera";
                D[16] = "Tarsila do Amaral";
                RespostaArmazenada = 2;
            }
//Pergunta nº 17
            if (ControladorPerguntas == 17)
            {
                Pergunta[17] = "Quanto tempo a luz do Sol demora para chegar à Terra?";
                A[17] = "6 Minutos";
                B[17] = "9 Minutos";
                C[17] = "7 Minutos";
                D[17] = "8 Minutos";        
                RespostaArmazenada = 4;       
            }
//Pergunta nº 18
            if (ControladorPerguntas == 18)
            {
                Pergunta[18] = "Qual a tradução da frase “Fabiano cogió su saco antes de salir”";
                A[18] = "Fabiano coseu seu paletó antes de sair";
                B[18] = "Fabiano fechou o saco antes de sair";
                C[18] = "Fabiano pegou seu paletó antes de sair";
                D[18] = "Fabiano cortou o saco antes de cair";
                // Code 3 again means option C; the code is the only link between an option's
                // position and correctness, so reordering the texts requires changing it too.
                RespostaArmazenada = 3;
            }
//Pergunta nº 19
            if (ControladorPerguntas == 19)
            {
                Pergunta[19] = "Qual a nacionalidade de Che Guevara?";
                A[19] = "Cubana";
                B[19] = "Peruana";
                C[19] = "Panamenha";
                D[19] = "Argentina";               
                RespostaArmazenada = 4;
            }
//Pergunta nº 20
            if (ControladorPerguntas == 20)
            {
                Pergunta[20] = "Qual a altura(em metros) da rede de vôlei nos jogos masculino e feminino?";
                A[20] = "2,4 para ambos";
                B[20] = "2,5 m e 2,0 m";
                C[20] = "1,8 m e 1,5 m";
                D[20] = "2,43 m e 2,24 m";
                RespostaArmazenada = 4;
            }
//Pergunta nº 21
            if (ControladorPerguntas == 21)
            {
                Pergunta[21] = "Em que ordem surgiram os modelos atômicos?";
                A[21] = "Dalton, Thomson, Rutherford, Rutherford-Bohr";
                B[21] = "Rutherford-Bohr, Rutherford, Thomson, Dalton";
                C[21] = "Dalton, Rutherford-Bohr, Thomson, Rutherford";
                D[21] = "Dalton, Thomson, Rutherford-Bohr, Rutherford";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 22
            if (ControladorPerguntas == 22)
            {
                Pergunta[22] = "Qual personagem folclórico costuma ser agradado pelos caçadores com a oferta de fumo?";
                A[22] = "Caipora";
                B[22] = "Saci";
                C[22] = "Lobisomem";
                D[22] = "Boitatá";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 23
            if (ControladorPerguntas == 23)
            {
                Pergunta[23] = "Em que período da pré-história o fogo foi descoberto?";
                A[23] = "Neolítico";
                B[23] = "Paleolítico";
                C[23] = "Idade dos Metais";
                D[23] = "Período da Pedra Polida";
                RespostaArmazenada = 2;
            }
//Pergunta nº 24
            if (ControladorPerguntas == 24)
            {
                Pergunta[24] = "Qual das alternativas abaixo apenas contêm classes de palavras?";
                A[24] = "Vogais, semivogais e consoantes";
                B[24] = "Artigo, verbo transitivo e verbo intransitivo";
                C[24] = "Fonologia, Morfologia e Sintaxe";
                D[24] = "Substantivo, verbo e preposição";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 25
            if (ControladorPerguntas == 25)
            {
                Pergunta[25] = "Qual a montanha mais alta do Brasil?";
                A[25] = "Pico da Neblina";
                B[25] = "Pico Paraná";
                C[25] = "Monte Roraima";
                D[25] = "Pico Maior de Friburgo";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 26
            if (ControladorPerguntas == 26)
            {
                Pergunta[26] = "Qual a velocidade da luz?";
                A[26] = "300 000 000 metros por segundo (m/s)";
                B[26] = "150 000 000 metros por segundo (m/s)";
                C[26] = "199 792 458 metros por segundo (m/s)";
                D[26] = "299 792 458 metros por segundo (m/s)";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 27
            if (ControladorPerguntas == 27)
            {
                Pergunta[27] = "Em qual local da Ásia o português é língua oficial?";
                A[27] = "Índia";
                B[27] = "Filipinas";
                C[27] = "Moçambique";
                D[27] = "Macau";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 28
            if (ControladorPerguntas == 28)
            {
                Pergunta[28] = "“It is six twenty ou twenty past six”. Que horas são em inglês";
                A[28] = "12:06";
                B[28] = "6:20";
                C[28] = "2:20";
                D[28] = "6:02";                
                RespostaArmazenada = 2;
            }
//Pergunta nº 29
            if (ControladorPerguntas == 29)
            {
                Pergunta[29] = "Quem é o autor de “O Príncipe”?";
                A[29] = "Maquiavel";
                B[29] = "Antoine de Saint-Exupéry";
                C[29] = "Montesquieu";
                D[29] = "Thomas Hobbes";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 30
            if (ControladorPerguntas == 30)
            {
                Pergunta[30] = "Como é a conjugação do verbo caber na 1.ª pessoa do singular do presente do indicativo?";
                A[30] = "Eu caibo";
                B[30] = "Ele cabe";
                C[30] = "Que eu caiba";
                D[30] = "Eu cabo";                
                // Code 1 means option A, matched by EventoA.
                RespostaArmazenada = 1;
            }
//Pergunta nº 31
            if (ControladorPerguntas == 31)
            {
                Pergunta[31] = "Quais destas construções famosas ficam nos Estados Unidos?";
                A[31] = "Estátua da Liberdade, Golden Gate Bridge e Empire State Building";
                B[31] = "Estátua da Liberdade, Big Ben e The High Line";
                C[31] = "Angkor Wat, Taj Mahal e Skywalk no Grand Canyon";
                D[31] = "Lincoln Memorial, Sidney Opera House e Burj Khalifa";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 32
            if (ControladorPerguntas == 32)
            {
                Pergunta[32] = "Quais destas doenças são sexualmente transmissíveis?";
                A[32] = "Aids, tricomoníase e ebola";
                B[32] = "Chikungunya, aids e herpes genital";
                C[32] = "Gonorreia, clamídia e sífilis";
                D[32] = "Botulismo, cistite e gonorreia";                
                RespostaArmazenada = 3;
            }
//Pergunta nº 33
            if (ControladorPerguntas == 33)
            {
                Pergunta[33] = "Qual destes países é transcontinental?";
                A[33] = "Rússia";
                B[33] = "Filipinas";
                C[33] = "Istambul";
                D[33] = "Groenlândia";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 34
            if (ControladorPerguntas == 34)
            {
                Pergunta[34] = "Em qual das orações abaixo a palavra 'Mal' foi empregada incorretamente?";
                A[34] = "Mais uma vez, portou-se mal.";
                B[34] = "É um homem mal.";
                C[34] = "Esse é o mal de todos.";
                D[34] = "Mal falou nele, o fulano apareceu.";                
                RespostaArmazenada = 2;
            }
//Pergunta nº 35
            if (ControladorPerguntas == 35)
            {
                Pergunta[35] = "Qual foi o recurso utilizado inicialmente pelo homem para explicar a origem das coisas?";
                A[35] = "A Filosofia";
                B[35] = "A Biologia";
                C[35] = "A Astronomia";
                D[35] = "A Mitologia";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 36
            if (ControladorPerguntas == 36)
            {
                Pergunta[36] = "Qual das alternativas menciona apenas símbolos nacionais?";
                A[36] = "Bandeira insígnia da presidência, bandeira nacional, brasão, hinos e selo";
                B[36] = "Bandeira nacional, armas nacionais, hino nacional e selo nacional";
                C[36] = "Bandeira nacional, brasão, hino nacional e hino da independência";
                D[36] = "Bandeira nacional, cores nacionais, hino nacional e hino da independênci";                
                RespostaArmazenada = 2;
            }
//Pergunta nº 37
            if (ControladorPerguntas == 37)
            {
                Pergunta[37] = "Quais os planetas do sistema solar em ordem correta?";
                A[37] = "Terra, Vênus, Saturno, Urano, Júpiter, Marte, Netuno, Mercúrio";
                B[37] = "Mercúrio, Vênus, Terra, Marte, Júpiter, Saturno, Urano, Netuno";
                C[37] = "Júpiter, Marte, Mercúrio, Netuno, Plutão, Saturno, Terra, Urano, Vênus";
                D[37] = "Terra, Vênus, Saturno, Júpiter, Marte, Netuno, Mercúrio";                
                RespostaArmazenada = 2;
            }
//Pergunta nº 38
            if (ControladorPerguntas == 38)
            {
                Pergunta[38] = "Qual era o nome de Aleijadinho?";
                A[38] = "Alexandrino Francisco Lisboa";
                B[38] = "Manuel Francisco Lisboa";
                C[38] = "Alex Francisco Lisboa";
                D[38] = "Antônio Francisco Lisboa";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 39
            if (ControladorPerguntas == 39)
            {
                Pergunta[39] = "Júpiter e Plutão são os correlatos romanos de quais deuses gregos?";
                A[39] = "Ares e Hermes";
                B[39] = "Cronos e Apolo";
                C[39] = "Zeus e Hades";
                D[39] = "Zeus e Ares";                
                RespostaArmazenada = 3;
            }
//Pergunta nº 40
            if (ControladorPerguntas == 40)
            {
                Pergunta[40] = "Qual o maior animal terrestre?";
                A[40] = "Baleia Azul";
                B[40] = "Dinossauro";
                C[40] = "Elefante africano";
                D[40] = "O Inhonho";                
                // Code 3 means option C for this slot.
                RespostaArmazenada = 3;
            }
//Pergunta nº 41
            if (ControladorPerguntas == 41)
            {
                Pergunta[41] = "Qual o tema do famoso discurso Eu Tenho um Sonho, de Martin Luther King?";
                A[41] = "Igualdade das raças";
                B[41] = "Justiça para os menos favorecidos";
                C[41] = "Intolerância religiosa";
                D[41] = "Prêmio Nobel da Paz";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 42
            if (ControladorPerguntas == 42)
            {
                Pergunta[42] = "Que líder mundial ficou conhecida como “Dama de Ferro”?";
                A[42] = "Dilma Rousseff";
                B[42] = "Angela Merkel";
                C[42] = "Margaret Thatcher";
                D[42] = "Christine Lagarde";                
                RespostaArmazenada = 3;
            }
//Pergunta nº 43            
            if (ControladorPerguntas == 43)
            {
                Pergunta[43] = "Qual o Planeta mais próximo do Sol em nosso Sistema Solar?";
                A[43] = "Júpiter";
                B[43] = "Terra";
                C[43] = "Mercúrio";
                D[43] = "Marte";                
                RespostaArmazenada = 3;
            }
//Pergunta nº 44
            if (ControladorPerguntas == 44)
            {
                Pergunta[44] = "Quais os nomes dos três Reis Magos?";
                A[44] = "Gaspar, Nicolau e Natanael";
                B[44] = "Belchior, Gaspar e Baltazar";
                C[44] = "Belchior, Gaspar e Nataniel";
                D[44] = "Gabriel, Benjamim e Melchior";                
                RespostaArmazenada = 2;
            }
//Pergunta nº 45
            if (ControladorPerguntas == 45)
            {
                Pergunta[45] = "Quais os principais heterônimos de Fernando Pessoa?";
                A[45] = "Alberto Caeiro, Ricardo Reis e Álvaro de Campos";
                B[45] = "Ariano Suassuna, Raul Bopp e Quincas Borba";
                C[45] = "Bento Teixeira, Ricardo Reis e Haroldo de Campos";
                D[45] = "Alberto Caeiro, Ricardo Leite e Augusto de Campos";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 46
            if (ControladorPerguntas == 46)
            {
                Pergunta[46] = "Qual a religião monoteísta que conta com o maior número de adeptos no mundo?";
                A[46] = "Judaísmo";
                B[46] = "Zoroastrismo";
                C[46] = "Islamismo";
                D[46] = "Cristianismo";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 47
            if (ControladorPerguntas == 47)
            {
                Pergunta[47] = "Qual desses filmes foi baseado na obra de Shakespeare?";
                A[47] = "Muito Barulho por Nada (2012)";
                B[47] = "Capitães de Areia (2011)";
                C[47] = "A Dama das Camélias (1936)";
                D[47] = "Excalibur (1981)";                
                RespostaArmazenada = 1;
            }
//Pergunta nº 48
            if (ControladorPerguntas == 48)
            {
                Pergunta[48] = "Quem foi o primeiro homem a pisar na Lua? Em que ano aconteceu?";
                A[48] = "Yuri Gagarin, em 1961";
                B[48] = "Buzz Aldrin, em 1969";
                C[48] = "Charles Conrad, em 1969";
                D[48] = "Neils Armstrong, em 1969";                
                RespostaArmazenada = 4;
            }
//Pergunta nº 49
            if (ControladorPerguntas == 49)
            {
                Pergunta[49] = "Qual o nome do cientista que descobriu o processo de pasteurização e a vacina contra a raiva?";
                A[49] = "Marie Curie";
                B[49] = "Blaise Pascal";
                C[49] = "Louis Pasteurs";
                D[49] = "Charles Darwin";                
                RespostaArmazenada = 3;
            }
//Pergunta nº 50
            if (ControladorPerguntas == 50)
            {
                Pergunta[50] = "As pessoas de qual tipo sanguíneo são consideradas doadores universais?";
                A[50] = "Tipo A";
                B[50] = "Tipo B";
                C[50] = "Tipo O";
                D[50] = "Tipo AB";                
                // 50 is the highest slot Random.Range(1, 51) can return, so array slots 51 to 100
                // never receive text.
                RespostaArmazenada = 3;
            }
        }
           
        
        //Sorteio Aleatório
        public void MenuJogar()
        {
            // Hides the menu and then draws the first question. Until this runs,
            // ControladorPerguntas keeps the 1 set in Start.
            MenuPrincipal.SetActive(false);            
            SelecionarPergunta();
        }

        /// <summary>
        /// Picks the next question by retrying random slots until it hits one that PerguntaValida
        /// still allows, then pushes that slot's current contents to the labels.
        /// </summary>
        public void SelecionarPergunta()
        {
            do{
                // The integer overload of Random.Range excludes its max, so each draw is 1 to 50.
                // The loop ends only once it lands on a slot still marked valid, so at least one
                // unused slot must remain in that range. With 49 slots retired, each draw has a 1
                // in 50 chance of hitting the last one.
                ControladorPerguntas = UnityEngine.Random.Range(PerguntaMinima, PerguntaMaxima);              
            }while(PerguntaValida[ControladorPerguntas] == false);
                // After the loop the slot is always valid, so this test always passes.
                if(PerguntaValida[ControladorPerguntas] == true)
                {           
                    HudPergunta.text = Pergunta[ControladorPerguntas];
                    AlternativaA.text = A[ControladorPerguntas];
                    AlternativaB.text = B[ControladorPerguntas];
                    AlternativaC.text = C[ControladorPerguntas];
                    AlternativaD.text = D[ControladorPerguntas];
                    // At this point RespostaArmazenada still holds the previous slot's code,
                    // because the new slot's block runs only in Update; Update replaces this entry
                    // one frame later.
                    RespostaCorreta[ControladorPerguntas] = RespostaArmazenada;
                    
                }
        }

            //ALTERNATIVAS
            public void EventoA()
            {
                // Stores code 1 for A. It highlights A in green at size 18 and sets B to D back to
                // black at size 14, the same values ProximaPergunta restores.
                RespostaSelecionada = 1;
                AlternativaSelecionada.text = "Você Selecionou a alternativa A";
                AlternativaA.GetComponent<Text>().color = Color.green;
                AlternativaB.GetComponent<Text>().color = Color.black;
                AlternativaC.GetComponent<Text>().color = Color.black;
                AlternativaD.GetComponent<Text>().color = Color.black;
                AlternativaA.fontSize = 18;
                AlternativaB.fontSize = 14;
                AlternativaC.fontSize = 14;
                AlternativaD.fontSize = 14;
                // Confirmar becomes usable only once some option has been picked.
                Confirmar.interactable = true;
            }

                /// <summary>
                /// Mirrors EventoA with code 2 and B highlighted; all four handlers and
                /// ProximaPergunta must use the same colours and sizes so that highlights reset
                /// cleanly.
                /// </summary>
                public void EventoB()
                {                    
                    RespostaSelecionada = 2;
                    AlternativaSelecionada.text = "Você Selecionou a alternativa B";
                    AlternativaA.GetComponent<Text>().color = Color.black;
                    AlternativaB.GetComponent<Text>().color = Color.green;
                    AlternativaC.GetComponent<Text>().color = Color.black;
                    AlternativaD.GetComponent<Text>().color = Color.black;
                    AlternativaA.fontSize = 14;
                    AlternativaB.fontSize = 18;
                    AlternativaC.fontSize = 14;
                    AlternativaD.fontSize = 14;  
                    Confirmar.interactable = true;                    
                }

                    public void EventoC()
                    {                    
                        // Code 3 for C, matching the question blocks' answer codes.
                        RespostaSelecionada = 3;
                        AlternativaSelecionada.text = "Você Selecionou a alternativa C";
                        AlternativaA.GetComponent<Text>().color = Color.black;
                        AlternativaB.GetComponent<Text>().color = Color.black;
                        AlternativaC.GetComponent<Text>().color = Color.green;
                        AlternativaD.GetComponent<Text>().color = Color.black;
                        AlternativaA.fontSize = 14;
                        AlternativaB.fontSize = 14;
                        AlternativaC.fontSize = 18;
                        AlternativaD.fontSize = 14;
                        Confirmar.interactable = true;
                    }

                        public void EventoD()
                        {
                            // Code 4 for D, matching the question blocks' answer codes.
                            RespostaSelecionada = 4;
                            AlternativaSelecionada.text = "Você Selecionou a alternativa D";
                            AlternativaA.GetComponent<Text>().color = Color.black;
                            AlternativaB.GetComponent<Text>().color = Color.black;
                            AlternativaC.GetComponent<Text>().color = Color.black;
                            AlternativaD.GetComponent<Text>().color = Color.green;
                            AlternativaA.fontSize = 14;
                            AlternativaB.fontSize = 14;
                            AlternativaC.fontSize = 14;
                            AlternativaD.fontSize = 18;
                            Confirmar.interactable = true;
                        }

                        //Evento Confirmar 
                        public void EventoConfirmar()
                        {
                             // Both sides use codes 1 to 4. A RespostaSelecionada of 0, meaning
                             // nothing has been picked yet, never matches and takes the
                             // wrong-answer branch.
                             if (RespostaSelecionada == RespostaCorreta[ControladorPerguntas]) //RESPOSTA CORRETA
                            {
                                // Incremented before the check, so the 50th correct answer reaches
                                // the == branch below.
                                ContadorPontos++;                           
                                // PerguntaMaxima - 1 is 50. At 49 points this branch shows
                                // RespostaCerta and plays Acertou. At 50 the else branch opens
                                // TodasPerguntasCertas and saves, without playing a sound.
                                if (ContadorPontos < PerguntaMaxima-1){ 
                                AlternativaSelecionada.text = "Resposta Correta";                                
                                // PlayClipAtPoint plays the clip at the fixed world point (0, 0,
                                // -10) with volume 2 and needs no AudioSource on this object.
                                AudioSource.PlayClipAtPoint(Acertou, new Vector3(0,0,-10), 2);
                                RespostaCerta.SetActive(true);
                                    
                                }else if (ContadorPontos == PerguntaMaxima-1){
                                    TodasPerguntasCertas.SetActive(true);
                                    // A perfect run reaches SalvarRecorde here; every other run
                                    // reaches it only through the wrong-answer branch.
                                    SalvarRecorde();
                                }
                            }
                            else if(RespostaSelecionada != RespostaCorreta[ControladorPerguntas] )//RESPOSTA ERRADA
                            {
                                // The else-if condition is the exact complement of the first test,
                                // so every non-matching pick lands here.
                                AlternativaSelecionada.text = "Resposta Errada";                               
                                AudioSource.PlayClipAtPoint(Errou, new Vector3(0,0,-10),2);
                                RespostaErrada.SetActive(true);
                                // The run's score is passed to SalvarRecorde before the ad call.
                                SalvarRecorde();   
                                // Limits the ad call to one per instance until MenuPrincipalAct
                                // clears AdsUmavez.
                                if(!AdsUmavez){      
                                AdsUnity.instance.ShowAds();                                     
                                AdsUmavez = true;
                                }                             
                            }
                        }

                        //Sair do Jogo
                        public void SairdoJogo()
                        {
                            // Application.Quit has no effect when running inside the Unity Editor.
                            Application.Quit();
                        }

                        public void MenuPrincipalAct()
                        {
                            // Loads the scene at build index 0. Unity completes LoadScene in a
                            // later frame, so the flag reset on the next line still runs on this
                            // instance.
                            SceneManager.LoadScene(0);
                            AdsUmavez = false;
                        }

                        //Limpeza Datas
                        public void ProximaPergunta()
                        {               
                            // The current slot must be retired before the draw; in the reverse
                            // order SelecionarPergunta could pick the same question again.
                            PerguntaValida[ControladorPerguntas] = false;
                            // The new slot's text and key settle over the next Update frames, as
                            // described in Update.
                            SelecionarPergunta();
                            AlternativaA.GetComponent<Text>().color = Color.black;
                            AlternativaB.GetComponent<Text>().color = Color.black;
                            AlternativaC.GetComponent<Text>().color = Color.black;
                            AlternativaD.GetComponent<Text>().color = Color.black;
                            AlternativaA.fontSize = 14;
                            AlternativaB.fontSize = 14;
                            AlternativaC.fontSize = 14;
                            AlternativaD.fontSize = 14;
                            // Disabled until the player picks an option for the new question.
                            Confirmar.interactable = false;
                            // Hides the correct-answer panel that EventoConfirmar opened for the
                            // question just answered.
                            RespostaCerta.SetActive(false);
                            // A single space blanks the status label, the same value Start writes.
                            AlternativaSelecionada.text = " ";
                            
                        }

                        public void HOME()
                        {
                            // Loads the scene at build index 0 like MenuPrincipalAct, but leaves
                            // AdsUmavez unchanged.
                            SceneManager.LoadScene(0);
                        }

                        /// <summary>
                        /// Keeps the higher of ContadorPontos and Record. Example: with Record 12
                        /// and a score of 15, it stores 15. With a score of 9, Record is read back
                        /// from PlayerPrefs, using 12 as the default when no key exists. HudRecord
                        /// and StatusRecord are not refreshed here.
                        /// </summary>
                        public void SalvarRecorde()
                        {       
                            if(ContadorPontos > Record)
                            {
                                Record = ContadorPontos;
                                PlayerPrefs.SetInt("Recorde", Record);
                                // Reading back right after SetInt returns the value just set, so
                                // Record ends equal to ContadorPontos.
                                Record = PlayerPrefs.GetInt("Recorde",Record);
                            }
                            else if(ContadorPontos <= Record)
                            {
                                // The stored value wins here, and the in-memory Record is the
                                // default only when no key exists.
                                Record = PlayerPrefs.GetInt("Recorde",Record);
                            }                     
                        }    

}
